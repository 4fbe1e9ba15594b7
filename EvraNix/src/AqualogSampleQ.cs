namespace EvraNix
{
    using System;
    using System.IO;
    using System.Text;
    using System.Threading;
    using System.Diagnostics;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using System.Collections.Generic;

    using JYMIWRAPPERLib;
    using QuavaDex;
    using TalsaNix;

    using BeltaDex;
    using JYCONFIGBROWSERCOMPONENTLib;
    using NationalInstruments.DAQmx;

    /// <summary>
    /// The class is exposed to COM with an auto-dual class interface, a fixed GUID and a ProgId,
    /// and names IAqualogSampleQEvents as its COM source interface. A host is expected to construct
    /// it, hand the wrapper to Initialize, call Setup, and then drive SetupFirstExperiment or
    /// SetupResumeExperiment followed by repeated SetupNextExperiment calls; most methods rely on
    /// fields filled by the earlier calls in that order.
    /// </summary>
    [Guid("F7CD2DFE-C14C-4C60-83D3-DA51EC488F37")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("EvraNix.AqualogSampleQ")]
    [ComSourceInterfaces(typeof(IAqualogSampleQEvents))]
    public class AqualogSampleQ : IEvraNix
    {
        #region === JY Fields ===

        /// <summary>
        /// Set only by Initialize; InitializeCheck treats a null value as "not initialized", and
        /// the public entry points that talk to the instrument bail out through that check.
        /// </summary>
        private JYMIWrapperCtrl mMIWrapper = null;
        /// <summary>
        /// Fetched once from the batch interface after the first successful LoadAutoExp and kept
        /// afterwards; used to walk start operations for the sample changer and to Stop or Cancel a
        /// running acquisition during an abort.
        /// </summary>
        private IJYExperimentAdvanced mExperimentAdv = null;
        /// <summary>
        /// Obtained once from the wrapper in VerifyAndLoadExperimentFile and reused for every later
        /// load, data identifier and batch cancel.
        /// </summary>
        private IJYBatchExperiment mBatchInterface = null;

        #endregion

        // Data class references
        private ElnoNia mAlratoAquSampleQ = null;
        /// <summary>
        /// Created once in Setup and reused on later Setup calls, so the form keeps its loaded
        /// data; Setup copies the ElnoNia data object and the DAQmx6212 object back from it after
        /// the dialog closes.
        /// </summary>
        private AquSampleQRunMethodForm mFormRunMethod = null;
        /// <summary>
        /// Created by InitializeLogFile when the first experiment is set up, so earlier code paths
        /// such as Initialize test it for null before every write.
        /// </summary>
        private AqualogSampleQLogFile mLogFile = null;

        // Controller class references
        private InjectorCtrl mInjectorCtrl = null;
        /// <summary>
        /// Left null when its construction throws; the sipper helpers and DetectAbortCondition
        /// dereference it directly, so those paths need Initialize or Setup to have supplied a
        /// working instance.
        /// </summary>
        private DAQmx6212 mDAQmx6212Sipper = null;
        /// <summary>
        /// Only one of these three monitors is created for a run, matching the enabled mode; each
        /// is closed and set to null when the run completes or an abort handler tears it down.
        /// </summary>
        private AquSampleQRunMonitor mAquRunMonitor = null;
        private AquSampleQRunMonitorManual mAquRunMonitorManual = null;
        private AquSampleQRunMonitorInjector mAquRunMonitorInjector = null;
        /// <summary>
        /// Rebuilt for every manual sample prompt, closing and disposing the previous instance
        /// first.
        /// </summary>
        private AquSampleQSampleInsertForm mAquManualSampleInsertForm = null;

        #region === Private Fields ===

        // Sample storage stuff
        private string msSampleChangerDevId = "";
        /// <summary>
        /// Filled from the run-method form in Setup and again from the instrument configuration in
        /// VerifyAqualogExperimentFileValues; when true SetExperimentExecutionParams writes a
        /// sample position for the current experiment.
        /// </summary>
        private bool mbHasSampleChanger = false;
        private bool mbExpUsingExtTriggers = false;
        /// <summary>
        /// Selects, for the current experiment, the blank or sample injector methods, the sipper
        /// fill operation, the BlankOnly or BlankFromFile setup type, and which duration field
        /// AcquisitionEnd updates.
        /// </summary>
        private bool mbExpIsBlank = false;
        private bool mbRunMethodFormHasLastSampleQFile = false;

        // Current experiment indexes
        private int mnExpIndexBlank = 0, mnExpIndexSample = 0, mnExpIndexChannel = 0;
        /// <summary>
        /// The channel number and repeat index are produced together with the blank and sample
        /// indices from the experiment counter; the repeat index is 0 for the first measurement of
        /// a sample, which is what triggers a new injector vial.
        /// </summary>
        private int mnExpSipperSampleChanNum = 0, mnExpIndexRepeat = 0;
        /// <summary>
        /// The current prompt position counts from 1 up to the maximum and then wraps back to 1;
        /// the maximum comes from the sample changer's highest position, or 1 when no changer is
        /// found.
        /// </summary>
        private int mnExpSamplePromptMax = 1, mnExpSamplePromptCurr = 0;

        // Computed parameters for scan setup
        private int mnExperimentCounterCurrent = 0;
        /// <summary>
        /// The counter is the zero-based index of the experiment being set up, and remaining is
        /// recomputed from it after every advance; the run ends when remaining reaches zero or
        /// below.
        /// </summary>
        private int mnExperimentCounterRemaining = 0;
        private bool mbFirstExpDelay;
        /// <summary>
        /// True only while set up by SetupResumeExperiment; it makes AcquisitionStartInjector
        /// recount the vials already consumed before the resume point.
        /// </summary>
        private bool mbIsResumeExp = false;

        // Computed parameters for experiment setup
        private double mdLastAcquisitionMinsBlank = 0.00;
        /// <summary>
        /// Measured durations of the last blank and last sample acquisition, written by
        /// AcquisitionEnd and passed to the monitors as the expected length of the next acquisition
        /// of the same kind.
        /// </summary>
        private double mdLastAcquisitionMinsSample = 0.00;

        // Injector operation control
        private InjectorSequence meInjectorSequenceCurrent = InjectorSequence.None;

        // SIPAT mode operation control
        private bool mbSIPATBypassUserPrompts = false;
        /// <summary>
        /// Path of the file loaded by Setup when prompts are bypassed; set by
        /// SIPAT_SetupAndLoadSampleQFile before it calls Setup.
        /// </summary>
        private string msSIPATSampleQFile = "";

        // Generated LoadAutoExp & SetDataIdentifier names
        private string msBlankFileCurrent = "";
        /// <summary>
        /// The file prefix becomes the data identifier passed to the batch interface; both prefixes
        /// are rebuilt per experiment by SetExperimentBlankSampleParams.
        /// </summary>
        private string msExperimentFilePrefix = "";
        private string msExperimentIndicesPrefix = "";

        // Abort info
        private bool mbSampleQIsAborting = false;
        /// <summary>
        /// Set by the abort handlers and by the injector error path; every sequencing loop checks
        /// the flag and returns early once it is true.
        /// </summary>
        private string msSampleQAbortReason = "";

        // Repeat to repeat prompt timer
        private DateTime mdtLastExpEnd;

        // SampleQ advanced post processing settings
        private ushort muInjectorVialIndex = 0;
        /// <summary>
        /// Cursor for the export option enumeration; GetFirstExportItem resets it to 0 and
        /// GetNextExportItem advances it by one.
        /// </summary>
        private int mnExportItemIndex = 0;
        private bool mbAquFileLoaded = false;
        private int mnPostProcessOpIndex = 0;

        // Acquistion DateTimes
        private DateTime mdtAcquisitionStart;
        /// <summary>
        /// AcquisitionStartManual and AcquisitionStartSipper stamp the start and AcquisitionEnd
        /// stamps the end; the difference becomes the last-acquisition minutes for blanks or
        /// samples.
        /// </summary>
        private DateTime mdtAcquisitionEnd;

        #endregion

        #region === Constructor ===

        /// <summary>
        /// Resets the same state the field initializers already set and creates an empty ElnoNia;
        /// Initialize reads the default data path from that object, so it must exist before
        /// Initialize runs.
        /// </summary>
        public AqualogSampleQ()
        {
            mMIWrapper = null;
            mExperimentAdv = null;
            mBatchInterface = null;

            // Current experiment indexes
            mnExpIndexBlank = 0;
            mnExpIndexSample = 0;
            mnExpIndexChannel = 0;

            mnExpSipperSampleChanNum = 0;

            mnExpIndexRepeat = 0;
            mnExpSamplePromptMax = 1;
            mnExpSamplePromptCurr = 0;

            // Computed parameters for scan setup
            mnExperimentCounterCurrent = 0;
            mnExperimentCounterRemaining = 0;

            mnPostProcessOpIndex = 0;
            mbAquFileLoaded = false;
            mbRunMethodFormHasLastSampleQFile = false;

            msSampleChangerDevId = "";
            mbHasSampleChanger = false;
            mbExpUsingExtTriggers = false;

            mbExpIsBlank = false;

            mbIsResumeExp = false;

            msBlankFileCurrent = "";
            msExperimentFilePrefix = "";
            msExperimentIndicesPrefix = "";

            mbSIPATBypassUserPrompts = false;
            msSIPATSampleQFile = "";

            mbSampleQIsAborting = false;
            msSampleQAbortReason = "";

            meInjectorSequenceCurrent = InjectorSequence.None;

            // Create data class references
            mAlratoAquSampleQ = new ElnoNia();
        }

        #endregion

        #region === JYMIWrapperCtrl Setup Methods ===

        /// <summary>
        /// Stores the wrapper and tries to create the injector controller and the DAQmx6212 sipper
        /// object, each in its own try so that a failure leaves only that controller null without
        /// failing the whole call. When the DAQ object exists and FindDevices returns a non-null
        /// string, it waits for device messages and checks power and error conditions. Returns true
        /// on success, and false for a null wrapper, any other exception, or an abort condition
        /// found while the sipper is powered.
        /// </summary>
        public bool Initialize(object oMIWrapper)
        {
            bool bReturn = false;
            string sError = "";

            try
            {
                if (oMIWrapper == null)
                {
                    // Thrown inside the outer try, so a null wrapper is turned into a false return
                    // and a trace message rather than an exception reaching the caller.
                    throw new Exception("JYMIWrapperCtrl argument is NULL");
                }

                mMIWrapper = (JYMIWrapperCtrl)oMIWrapper;

                #region Create Injector Controller

                // A failure here is traced and logged (if a log exists) and the controller stays
                // null; injector mode later needs this object, so that mode cannot run after such
                // a failure.
                try
                {
                    if (mInjectorCtrl == null)
                    {
                        mInjectorCtrl = new InjectorCtrl();
                        // The injector writes its user programs under the data object's default
                        // path, which is why the ElnoNia created by the constructor must already
                        // exist.
                        mInjectorCtrl.ConfigUserProgramPath = mAlratoAquSampleQ.msDefaultFilePathALRATOData;
                    }
                }
                catch (Exception injectErr)
                {
                    sError = string.Format("An Injector Control error occurred in " +
                        "Initialize():{0}Error: {1}",
                        Environment.NewLine, injectErr.Message);
                    Trace.Write(sError);
                    if (mLogFile != null) mLogFile.WriteLineTimeStamp(sError);
                    mInjectorCtrl = null;
                }

                #endregion

                #region NI DAQ

                // Any exception while constructing the DAQ object is reported as the DAQ software
                // not being installed, and the object is left null so the device checks below are
                // skipped.
                try
                {
                    if (mDAQmx6212Sipper == null)
                    {
                        mDAQmx6212Sipper = new DAQmx6212();
                    }
                }
                catch (Exception niErr)
                {
                    sError = string.Format("An error occurred in Initialize():{0}Error: {1}", Environment.NewLine, niErr.Message);
                    Trace.Write(sError);
                    string sError2 = "NI DAQmx6212 software is not installed.";
                    Trace.Write(sError2);
                    if (mLogFile != null)
                    {
                        mLogFile.WriteLineTimeStamp(sError);
                        mLogFile.WriteLineTimeStamp(sError2);
                    }
                    mDAQmx6212Sipper = null;
                }

                if (mDAQmx6212Sipper != null)
                {
                    // Check that the Sipper is on
                    string sError1 = mDAQmx6212Sipper.FindDevices();
                    // The power check only runs when FindDevices returns a non-null string; a null
                    // result skips straight to the success return.
                    if (sError1 != null)
                    {
                        // Must allow device to find and process incoming messages to test power
                        AllowSipperToDoEvents();

                        // With power on, an active error condition aborts Initialize with false.
                        // With power off, the user is told to apply power, the messages are pumped
                        // once more and the check repeats; if power is still off, Initialize
                        // carries on and still returns true.
                        if (DetectPowerOnCondition())
                        {
                            if (DetectAbortCondition())
                            {
                                return false;
                            }
                        }
                        else
                        {
                            string ss = "The Aqualog Sipper power is not turned on. Please apply power.";
                            MessageBox.Show(ss, "Aqualog Sipper Power", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                            AllowSipperToDoEvents();

                            if (DetectPowerOnCondition())	// power has been applied!
                            {
                                if (DetectAbortCondition())
                                {
                                    return false;
                                }
                            }
                        }

                        bool bSipperPresent = mDAQmx6212Sipper.mbSipperPresent;
                        if (bSipperPresent)
                        {
                            bool bSampleChangerPresent = mDAQmx6212Sipper.mbSampleChangerPresent;
                        }

                        sError1 = string.Copy(sError1);
                    }
                }
                #endregion

                // Reached even when the injector or DAQ object could not be created, so true only
                // means the wrapper was stored without an unexpected exception.
                bReturn = true;
            }
            catch (Exception genErr)
            {
                sError = string.Format("An error occurred in Initialize():{0}Error: {1}",
                    Environment.NewLine, genErr.Message);
                Trace.Write(sError);

                if (mLogFile != null) mLogFile.WriteLineTimeStamp(sError);

                bReturn = false;
            }

            return bReturn;
        }

        /// <summary>
        /// Guard used by the public entry points before touching the instrument: returns false,
        /// with a trace and log entry, when Initialize never stored a wrapper.
        /// </summary>
        public bool InitializeCheck()
        {
            bool bReturn = true;

            if (mMIWrapper == null)
            {
                bReturn = false;
                string sWrite = "InitializeCheck() JYMIWrapperCtrl is NULL{0}";
                Trace.Write(sWrite + Environment.NewLine);
                if (mLogFile != null) mLogFile.WriteLineTimeStamp(sWrite);
            }

            return bReturn;
        }

        /// <summary>
        /// This function is designed to allow the device to detect incoming responses/messages
        /// in a simintaneous fashion in the NI library - polling does not work. Further tests have
        /// shown that 100 ms is not enough time in all cases - a minimum of 500 ms was needed
        /// on the dev computer. DoEvents() was added multiple times to round-off one final
        /// instance that occurred at the NI 6212 level while debugging.
        /// </summary>
        ///
        private void AllowSipperToDoEvents()
        {
            // Waits 250 + 250 + 100 = 600 ms in total, pumping the message queue four times so
            // device responses queued on the UI thread get handled.
            Application.DoEvents();
            Thread.Sleep(250);
            Application.DoEvents();
            Thread.Sleep(250);
            Application.DoEvents();
            Thread.Sleep(100);
            Application.DoEvents();
        }

        #endregion

        #region === Public/ElnoNia Passthru Public Properties ===

        /// <summary>
        /// Get the current Experiment filename prefix.
        /// </summary>
        public string ExperimentFilePrefix
        {
            // Empty until SetExperimentBlankSampleParams has run for an experiment; a copy is
            // returned.
            get { return string.Copy(msExperimentFilePrefix); }
        }

        public string ExperimentIndicesPrefix
        {
            get { return string.Copy(msExperimentIndicesPrefix); }
        }

        /// <summary>
        /// Returns an empty string when no data object exists; the folder string is used elsewhere
        /// by plain concatenation, so it is expected to end with a path separator.
        /// </summary>
        public string DestinationFolder
        {
            get
            {
                string sBath = "";

                if (mAlratoAquSampleQ != null)
                {
                    sBath = string.Copy(mAlratoAquSampleQ.mFileSettings.msDestinationFolder);
                }

                return sBath;
            }
        }

        /// <summary>
        /// Returns 0 whenever the sipper is enabled; in injector and manual modes it converts the
        /// manual before-first delay to seconds.
        /// </summary>
        public int DelayBeforeFirstSecs
        { get
            {
                int nDelay = 0;
                if (mAlratoAquSampleQ != null && !mAlratoAquSampleQ.mSettingsScan.mbEnableAqualogSipper)
                {
                    DelayParams delBeforeFirst = mAlratoAquSampleQ.mManualParams.mDelayBeforeFirstExp;
                    nDelay = delBeforeFirst.GetDelayInSeconds();
                }

                return nDelay;
            }
        }

        /// <summary>
        /// Same rule as DelayBeforeFirstSecs but for the delay between experiments; the local keeps
        /// the before-first name while holding the between-each delay.
        /// </summary>
        public int DelayBetweenEachSecs
        {
            get
            {
                int nDelay = 0;
                if (mAlratoAquSampleQ != null && !mAlratoAquSampleQ.mSettingsScan.mbEnableAqualogSipper)
                {
                    DelayParams delBeforeFirst = mAlratoAquSampleQ.mManualParams.mDelayBetweenEachExp;
                    nDelay = delBeforeFirst.GetDelayInSeconds();
                }

                return nDelay;
            }
        }

        /// <summary>
        /// Zero-based index of the experiment being set up; GetSampleQExpInfoString shows it plus
        /// one.
        /// </summary>
        public int ExperimentCounterCurrent
        {
            get { return mnExperimentCounterCurrent; }
        }

        public int ExperimentCounterRemaining
        {
            get { return mnExperimentCounterRemaining; }
        }

        /// <summary>
        /// Lets the host poll whether an abort handler or a cancelled prompt has stopped the queue.
        /// </summary>
        public bool SampleQIsAborting
        {
            get { return mbSampleQIsAborting; }
        }

        /// <summary>
        /// When true, manual prompts are not shown, Setup loads msSIPATSampleQFile instead of
        /// opening the dialog, and the SIPAT_ methods take over the end-of-experiment bookkeeping.
        /// </summary>
        public bool SIPATBypassUserPrompts
        {
            get { return mbSIPATBypassUserPrompts; }
            set { mbSIPATBypassUserPrompts = value; }
        }

        public string SampleQAbortReason
        {
            get { return string.Copy(msSampleQAbortReason); }
        }

        #endregion

        #region === Injector Methods ===

        /// <summary>
        /// Prepares the injector for the current experiment: it first waits out any
        /// after-acquisition steps of the previous run, then for a blank or the first repeat of a
        /// sample builds, sends and starts a new user program, and finally polls the monitor until
        /// it reports that acquisition can start. Repeats after the first build no program because
        /// the program built for repeat 0 already contains one fill block per repeat. Returns true
        /// only when ready; false on abort, send or start failure, or an injector status error.
        /// </summary>
        private bool AcquisitionStartInjector()
        {
            bool bReturn = false;
            bool bReady = false;

            // Configure user vial pos... A resume counts the vials taken by the experiments
            // before the resume point: one for each blank and for each first repeat of a sample.
            if (mnExperimentCounterCurrent == 0 || mbIsResumeExp)
            {
                // Example: resuming at counter 3 where experiments 0..2 are a blank, sample repeat
                // 0 and sample repeat 1 gives 1 + 1 + 0 = 2; if experiment 3 is a new sample, the
                // increment below raises it to 3. On a fresh start the loop runs zero times, so
                // the first vial sent is position 1.
                muInjectorVialIndex = 0;
                for (int nExp = 0; nExp < mnExperimentCounterCurrent; nExp++)
                {
                    mAlratoAquSampleQ.mInjectorParams.GetBlankSampleIndicesFromCurrentExp(nExp,
                        out int nBlank, out int nSample, out int nRepeat, out bool bIsBlank);
                    if (bIsBlank || nRepeat == 0) muInjectorVialIndex++;
                }
            }

            // Handle aborting, error, complete state if leftover ...
            InjectorOperationAfterAquisition();
            if (mbSampleQIsAborting)
            {
                return bReturn;
            }

            // Only a blank or repeat 0 of a sample takes a new vial and a new program; later
            // repeats skip straight to the readiness poll below.
            if(mbExpIsBlank || mnExpIndexRepeat == 0)
            {
                muInjectorVialIndex++;

                try
                {
                    // Allow monitor time to update with status
                    bool bMonitorStatusUpdated = false;
                    // Waits until the monitor shows the injector idle (no sequence and not
                    // running); there is no timeout, so this spins until that state is reported.
                    do
                    {
                        Application.DoEvents();
                        Thread.Sleep(250);
                        Application.DoEvents();

                        if ((mAquRunMonitorInjector.CurrentSequence == InjectorSequence.None) &&
                            (mAquRunMonitorInjector.InjectorStatus == InjectorCtrl.RxStatus.NotRunning))
                        {
                            bMonitorStatusUpdated = true;
                        }
                    }
                    while (!bMonitorStatusUpdated);

                    // To call - MUST call to set flag before build program
                    mInjectorCtrl.mbPreventStatusUpdatesWhileLoading = true;
                    // The loading flag is set on both the controller and the monitor, and the loop
                    // below waits for the monitor to acknowledge it; then roughly one more second
                    // (10 × 100 ms) of message pumping gives the window time to change before the
                    // program is built.
                    mAquRunMonitorInjector.LoadingUserProgFlag = true;

                    // Handshake the flag
                    bool bLoadingAck = false;
                    do
                    {
                        Application.DoEvents();
                        Thread.Sleep(100);
                        bLoadingAck = mAquRunMonitorInjector.LoadingUserProgFlagAck;
                    }
                    while (!bLoadingAck);

                    // Should be enough time for GUI to update visibility...
                    int i = 0;
                    do
                    {
                        Application.DoEvents();
                        Thread.Sleep(100);
                        i++;
                    }
                    while (i < 10);

                    // Build, send and execute must run in this order: the build appends commands
                    // to the controller's program, send transfers that program, and execute starts
                    // it; a failed send or start throws so the finally block still clears the
                    // loading flags.
                    InjectorUserProgramBuild();

                    if (!InjectorUserProgramSend(mAlratoAquSampleQ.mFileSettings.msDestinationFolder))
                    {
                        throw new Exception("Failed InjectorUserProgramSend()");
                    }

                    if (!InjectorUserProgramExecute(mAlratoAquSampleQ.mFileSettings.msDestinationFolder))
                    {
                        throw new Exception("Failed InjectorUserProgramExecute()");
                    }

                    bReturn = true;
                }
                catch (Exception dbgErr)
                {
                    // The failure reaches the caller only as a false return; the exception message
                    // is read into a local and not logged here.
                    bReturn = false;

                    string sErr = dbgErr.Message;
                }
                finally
                {
                    // Cleared on success and failure alike so the monitor resumes status updates;
                    // leaving them set would freeze the injector status display.
                    mInjectorCtrl.mbPreventStatusUpdatesWhileLoading = false;
                    mAquRunMonitorInjector.LoadingUserProgFlag = false;
                }

                if (!bReturn)
                {
                    return bReturn;
                }
            }

            //
            // Either Blank or Sample Acquisition
            //
            bReturn = false;
            // Polls every 250 ms until the monitor signals acquisition can start, returning false
            // as soon as the aborting flag is set or the injector reports a status error; there is
            // no timeout.
            bReady = false;

            do
            {
                Application.DoEvents();
                Thread.Sleep(250);
                Application.DoEvents();

                if (mbSampleQIsAborting)
                {
                    return bReturn;
                }

                // Handle Injector Errors
                if (mAquRunMonitorInjector.CurrentSequence == InjectorSequence.StatusError)
                {
                    // On a status error the error text is logged, the lamp is optionally switched
                    // off, status updates are blocked again (these flags are not cleared on this
                    // path), the user is shown the error, the injector errors are reset and an
                    // abort reason is recorded before returning false.
                    InjectorMethods im = mAlratoAquSampleQ.mInjectorParams.mInjectorMethods;

                    mLogFile.WriteLine("");
                    string sError = mInjectorCtrl.StatusErr;
                    mLogFile.WriteLineTimeStamp(sError);

                    if ((mFormRunMethod != null) && im.mbXenonLampOffAfterCompletion)
                    {
                        mFormRunMethod.TurnXenonLampOff();
                        mLogFile.WriteLineTimeStamp("Aqualog Xenon Lamp Turned Off");
                    }

                    mInjectorCtrl.mbPreventStatusUpdatesWhileLoading = true;
                    mAquRunMonitorInjector.LoadingUserProgFlag = true;

                    string sMessage0 = "Injector Encountered a Status Error: ";
                    sMessage0 = sMessage0 + Environment.NewLine + Environment.NewLine;
                    sMessage0 = sMessage0 + sError;
                    MessageBox.Show(sMessage0, "Injector Encountered Status Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);

                    mLogFile.WriteLineTimeStamp("Reset Injector Errors");
                    mInjectorCtrl.ResetErrors();

                    msSampleQAbortReason = "Injector Encountered a Status Error";

                    return bReturn;
                }

                // Now check that we've started TxRx sequence
                if (mAquRunMonitorInjector.AcqusitionReadyToStart == true)
                {
                    bReady = true;
                }
            }
            while (!bReady);

            bReturn = true;

            return bReturn;
        }

        /// <summary>
        /// Appends one complete injector user program to InjectorCtrl in a fixed order: init with
        /// the blank flag, vial position, optional first needle wash, valve set for the loop wash,
        /// loop wash, valve reset, optional air gap before fill, loop fill, optional air gap after,
        /// flow cell fill and end. Volumes are plain uint values in the injector configuration's
        /// units, added per block; a sample with N repeats gets one first block plus N repeat
        /// blocks in both fill lists. Blank or sample methods are chosen by mbExpIsBlank.
        /// </summary>
        private void InjectorUserProgramBuild()
        {
            uint uAspirateSpeed;
            uint uDispenseSpeed;
            uint uVolume = 0;
            uint uAirGap = 0;
            uint uVolumeAirGapAfter = 0;

            // Set bool to add air gap
            bool bAddAirGap = false;

            InjectorConfig ic = mAlratoAquSampleQ.mInjectorParams.mInjectorConfig;
            InjectorMethods im = mAlratoAquSampleQ.mInjectorParams.mInjectorMethods;

            // === Add Init ===
            mInjectorCtrl.UserProgInit(mbExpIsBlank);
            // The vial index was already advanced by AcquisitionStartInjector, so the program
            // targets the vial for this blank or new sample.
            mInjectorCtrl.UserProgSetVialPos(muInjectorVialIndex);

            // Handle first injection acq...
            if (mInjectorCtrl.DoInjectorFirstWash)
            {
                // The first-wash flag is consumed further down, so only the first program built
                // after the flag is set gets this extra needle wash and extra loop wash volume.
                mInjectorCtrl.UserProgSetWashNeedle(InjectorSequence.WashNeedleFirst);
            }

            #region === Build Isolation User Program ===

            // a) === The valve position is changed ===
            bool bBypassIsolation = true;

            // Set valve condition to isolation
            mInjectorCtrl.BuildProgInjectorValve(bBypassIsolation);

            // == Wash Sample Loop ==
            InjectorMethodAction imaWash = null;
            InjectorMethodAction imaAirGap = null;
            InjectorMethodAction imaFill = null;

            // Wash, air gap and fill settings are taken as a matched triple for blanks or for
            // samples, so a blank never uses sample speeds or volumes.
            if (mbExpIsBlank)
            {
                imaWash = im.mMethodBlankWash;
                imaAirGap = im.mMethodBlankAirGap;
                imaFill = im.mMethodBlank;
            }
            else
            {
                imaWash = im.mMethodSampleWash;
                imaAirGap = im.mMethodSampleAirGap;
                imaFill = im.mMethodSample;
            }

            uAspirateSpeed = imaWash.muSpeedAspirate;
            uDispenseSpeed = imaWash.muSpeedDispense;
            uVolume = imaWash.muVolume;

            // Add to first pre-experiment wash seq to perform init wash
            if (mInjectorCtrl.DoInjectorFirstWash)
            {
                // Example: a wash volume of 500 with a wash count of 1 is sent as 600; with a wash
                // count of 2 or more it stays 500. Either way the flag is cleared so later
                // programs use the plain volume.
                if (im.muWashCount <= 1)
                {
                    uVolume += 100;
                }

                mInjectorCtrl.DoInjectorFirstWash = false;
            }

            mInjectorCtrl.UserProgSetWashSampleLoop(uVolume, uAspirateSpeed, uDispenseSpeed);

            // b) === The valve position is changed ==
            bBypassIsolation = false;

            // Set valve back regardless
            mInjectorCtrl.BuildProgInjectorValve(bBypassIsolation);

            //
            // Add air gap to buffer?
            //

            // Should add gap?
            bAddAirGap = false;

            // The pre-fill air gap is added for Before and BeforeAndAfter. Its volume includes
            // the needle volume so the gap actually reaches the loop.
            if (im.meAirGapType != AirGapType.After)
            {
                bAddAirGap = true;
            }

            // Process air gap?
            if (imaAirGap.mbUseMethod)
            {
                if (bAddAirGap)
                {
                    // Example: an air gap of 20 with a needle volume of 30 aspirates 50, so 20
                    // actually lands in the loop past the needle. Nothing is added unless the air
                    // gap method is enabled and the type test above passed.
                    uAirGap = imaAirGap.muVolume
                        + ic.mInjectorVolumeConfig.munVolNeedle;

                    // Run air gap speed
                    uAspirateSpeed = imaAirGap.muSpeedAspirate;

                    mInjectorCtrl.UserProgSetAirGapToSampleLoop(uAirGap, uAspirateSpeed);
                }
            }

            // == Fill LC Sample Loop ==
            uint uTotalSampleLoopFill = 0;   // Total sample loop fill (without buffer)
            uint uTotalFillFlowCell = 0;     // Total flow cell fill
            uint uDispenseAmountAfter = 0;   // Actual buffer amount for after aspirate/before dispense
            uint uFillFlowCellAmount = 0;    // Flow cell amount per block
            // One entry per fill block: the first list drives the loop fill and the second the
            // flow cell fill, each with the first block followed by one block per repeat.
            List<uint> lWashCountLoop = new List<uint>();
            List<uint> lWashCountLoop2 = new List<uint>();

            // Dispense amount reset to 0
            uDispenseAmountAfter = 0;

            uint uCenterWatSpace = 0;

            // First dispense amount...
            if (im.mbUseAutoCenterFlowCell)
            {
                // Auto center computation
                BlankGroup bgSel = null;
                SampleGroup sgSel = null;

                // Auto centring places the liquid midway in the vial's unused space. Example for a
                // blank: vial 1500 less flow cell 100 = 1400, halved to 700. For a sample with 2
                // repeats, flow cell 100 and repeat flush 50: 1500 − 3×100 − 2×50 = 1100, halved
                // to 550; integer division truncates odd results.
                uCenterWatSpace = ic.mInjectorSampleTrayConfig.VialVolume_uL;

                if (mbExpIsBlank)
                {
                    // Use full vial volume less the flow cell...
                    uCenterWatSpace -= ic.mInjectorVolumeConfig.munVolFlowCell;
                }
                else
                {
                    // Use the repeat volume...
                    bgSel = mAlratoAquSampleQ.mInjectorParams.BlankGroups[mnExpIndexBlank];
                    sgSel = bgSel.SampleGroups[mnExpIndexSample];

                    uCenterWatSpace -= ((sgSel.munSampleRepeatCount + 1) * ic.mInjectorVolumeConfig.munVolFlowCell);
                    uCenterWatSpace -= (im.muFlushBufferRepeat * sgSel.munSampleRepeatCount);
                }

                uCenterWatSpace /= 2;

                uDispenseAmountAfter += uCenterWatSpace;
            }
            else
            {
                // Defined first flush
                uDispenseAmountAfter += im.muFlushBufferFirst;
            }

            // Needle pipet + flow cell...
            uDispenseAmountAfter += ic.mInjectorVolumeConfig.munVolNeedle;
            // Flow cell...
            uDispenseAmountAfter += ic.mInjectorVolumeConfig.munVolFlowCell;

            // Final end rinse...
            uDispenseAmountAfter += im.muFlushBufferEnd;

            // Handle blank versus sample...
            if (mbExpIsBlank)
            {
                // Add as a single block
                lWashCountLoop.Add(uDispenseAmountAfter);
                // The first block is the centring or first-flush amount plus needle volume, flow
                // cell volume and end flush. Example: 550 + 30 + 100 + 80 = 760. A blank sends
                // only this single block.
                uTotalSampleLoopFill += uDispenseAmountAfter;
            }
            else
            {
                BlankGroup bg = mAlratoAquSampleQ.mInjectorParams.BlankGroups[mnExpIndexBlank];
                SampleGroup sg = bg.SampleGroups[mnExpIndexSample];

                // A repeat count of 0 gives the single first block; with repeats, each extra block
                // is repeat flush plus flow cell. Example with 2 repeats, flush 50, flow cell 100:
                // blocks [760, 150, 150], total 1060.
                uint uSampleRepeatRate = sg.munSampleRepeatCount;

                // First pass add for each repeat
                if (uSampleRepeatRate <= 0)
                {
                    // Add as a single block
                    lWashCountLoop.Add(uDispenseAmountAfter);
                    uTotalSampleLoopFill += uDispenseAmountAfter;
                }
                else
                {
                    // Add as a single block
                    lWashCountLoop.Add(uDispenseAmountAfter);
                    uTotalSampleLoopFill += uDispenseAmountAfter;

                    // Add as single blocks for repeats...
                    for (uint i = 0; i < uSampleRepeatRate; i++)
                    {
                        uDispenseAmountAfter = 0;

                        uDispenseAmountAfter += im.muFlushBufferRepeat;
                        uDispenseAmountAfter += ic.mInjectorVolumeConfig.munVolFlowCell;

                        lWashCountLoop.Add(uDispenseAmountAfter);
                        uTotalSampleLoopFill += uDispenseAmountAfter;
                    }
                }
            }

            uAspirateSpeed = imaFill.muSpeedAspirate;
            uDispenseSpeed = imaFill.muSpeedDispense;
            // The loop fill receives both the total and the per-block list; only the fill method's
            // aspirate speed is passed for this step.
            mInjectorCtrl.UserProgSetFillSampleLoop(mbExpIsBlank, uTotalSampleLoopFill,
                lWashCountLoop, uAspirateSpeed);

            //
            // Air Gap to Sample...
            //
            bAddAirGap = false;

            // The second air gap is added for After and BeforeAndAfter, the mirror image of the
            // pre-fill test above.
            if (im.meAirGapType != AirGapType.Before)
            {
                bAddAirGap = true;
            }

            // Process air gap after?
            if (imaAirGap.mbUseMethod)
            {
                if (bAddAirGap)
                {
                    // Same needle correction as the pre-fill gap: the needle volume is added so
                    // the configured gap reaches the loop.
                    uVolumeAirGapAfter = imaAirGap.muVolume
                        + ic.mInjectorVolumeConfig.munVolNeedle;

                    // Run air gap speed
                    uAspirateSpeed = imaAirGap.muSpeedAspirate;

                    mInjectorCtrl.UserProgSetAirGapToSampleLoop(uVolumeAirGapAfter, uAspirateSpeed);
                }
            }

            // Subtract air gap after used by needle...
            if (uVolumeAirGapAfter == 0)
            {
                // Recovers the gap volume without the needle part, e.g. 50 − 30 = 20, so the flow
                // cell fill accounts only for the gap that reached the loop; it stays 0 when no
                // after-gap was programmed.
                uFillFlowCellAmount = 0;
            }
            else
            {
                uFillFlowCellAmount = uVolumeAirGapAfter - ic.mInjectorVolumeConfig.munVolNeedle;
            }

            uVolumeAirGapAfter = uFillFlowCellAmount;

            // Add overage of flow cell and tubing...
            if (im.mbUseAutoCenterFlowCell)
            {
                // The first flow cell block is that gap plus the centring or first-flush amount,
                // flow cell volume and flow cell tubing volume. Example: 20 + 550 + 100 + 40 =
                // 710.
                uFillFlowCellAmount += uCenterWatSpace;
            }
            else
            {
                uFillFlowCellAmount += im.muFlushBufferFirst;
            }

            // Flow cell volume...
            uFillFlowCellAmount += ic.mInjectorVolumeConfig.munVolFlowCell;

            // Flow cell tubing is special...
            uFillFlowCellAmount += ic.mInjectorVolumeConfig.munVolFlowcellTubing;

            // Handle blank versus sample...
            if (mbExpIsBlank)
            {
                // Add as a single block
                lWashCountLoop2.Add(uFillFlowCellAmount);
                // A blank again uses one block; samples below mirror the loop fill, with repeat
                // blocks of repeat flush plus flow cell and no tubing term, e.g. [710, 150, 150]
                // totalling 1010.
                uTotalFillFlowCell += uFillFlowCellAmount;
            }
            else
            {
                BlankGroup bg = mAlratoAquSampleQ.mInjectorParams.BlankGroups[mnExpIndexBlank];
                SampleGroup sg = bg.SampleGroups[mnExpIndexSample];

                uint uSampleRepeatRate = sg.munSampleRepeatCount;

                // First pass add for each repeat
                if (uSampleRepeatRate <= 0)
                {
                    // Add as a single block
                    lWashCountLoop2.Add(uFillFlowCellAmount);
                    uTotalFillFlowCell += uFillFlowCellAmount;
                }
                else
                {
                    // Add as a single block
                    lWashCountLoop2.Add(uFillFlowCellAmount);
                    uTotalFillFlowCell += uFillFlowCellAmount;

                    // Add as single blocks for repeats...
                    for (uint i = 0; i < uSampleRepeatRate; i++)
                    {
                        uFillFlowCellAmount = 0;

                        uFillFlowCellAmount += im.muFlushBufferRepeat;
                        uFillFlowCellAmount += ic.mInjectorVolumeConfig.munVolFlowCell;

                        lWashCountLoop2.Add(uFillFlowCellAmount);
                        uTotalFillFlowCell += uFillFlowCellAmount;
                    }
                }
            }

            #endregion

            // == Fill Flow Cell ==
            bool bEquilibrateBeforeAcq = im.mbEquilibrateBeforeAcq;

            uAspirateSpeed = imaFill.muSpeedAspirate;
            uDispenseSpeed = imaFill.muSpeedDispense;
            // The flow cell fill takes both fill speeds and the equilibrate-before-acquisition
            // flag; the end command that follows closes the program so it can be sent.
            mInjectorCtrl.UserProgSetFillFlowCell(mbExpIsBlank, uTotalFillFlowCell,
                lWashCountLoop2, uAspirateSpeed, uDispenseSpeed, bEquilibrateBeforeAcq);

            // == End of Sequence ==
            mInjectorCtrl.UserProgSetEndProgram();
        }

        /// <summary>
        /// Transfers the built program. A non-empty error string means failure: the configs are
        /// written to the given folder for inspection, the user is pointed at the controller's
        /// detail file, the monitor's abort path is triggered and false is returned. On success the
        /// configs are written only when saving user programs is enabled.
        /// </summary>
        private bool InjectorUserProgramSend(string sConfigFileDestinationFolder)
        {
            bool bReturn = false;

            string sError = mInjectorCtrl.UserProgSend();

            if (sError.Length > 0)
            {
                mInjectorCtrl.WriteUserConfigsToFile(false, sConfigFileDestinationFolder);

                sError = sError + Environment.NewLine + "Please check: ";
                sError = sError + mInjectorCtrl.UserProgramDetailFile;
                MessageBox.Show(sError, "Injector User Program Failed",
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);

                mAquRunMonitorInjector.OnRxEvt_Abort("Injector User Program Failed");

                return bReturn;
            }

            if (mAlratoAquSampleQ.mInjectorParams.mInjectorConfig.mbSaveUserPrograms)
            {
                mInjectorCtrl.WriteUserConfigsToFile(false, sConfigFileDestinationFolder);
            }

            bReturn = true;

            return bReturn;
        }

        /// <summary>
        /// Starts the sent program, with the same non-empty-string failure rule and diagnostic file
        /// as the send step; unlike the send step it does not trigger the monitor abort, leaving
        /// that to the caller's false result.
        /// </summary>
        private bool InjectorUserProgramExecute(string sConfigFileDestinationFolder)
        {
            bool bReturn = false;

            string sError = mInjectorCtrl.
                UserProgStart();

            if (sError.Length > 0)
            {
                mInjectorCtrl.WriteUserConfigsToFile(false, sConfigFileDestinationFolder);

                sError = sError + Environment.NewLine + "Please check: ";
                sError = sError + mInjectorCtrl.UserProgramDetailFile;
                MessageBox.Show(sError, "Injector User Program Failed to Start",
                    MessageBoxButtons.OK, MessageBoxIcon.Stop);

                return bReturn;
            }

            bReturn = true;

            return bReturn;
        }

        /// <summary>
        /// Lets the injector finish its after-acquisition steps. It raises OriginAcqComplete on the
        /// monitor, then polls every 250 ms: the first time an acquisition sequence is seen it
        /// acknowledges completion once so the injector resumes, and it keeps waiting while the
        /// last needle wash or equilibration runs. Example: AcquisitionSample (acknowledged), then
        /// WashNeedleLastSample (wait), then None (done). It returns early, without clearing the
        /// flag, when aborting.
        /// </summary>
        private void InjectorOperationAfterAquisition()
        {
            bool bAcqComplet = false;
            bool bReady = false;
            InjectorSequence seqCurrent = InjectorSequence.None;
            InjectorCtrl.RxStatus rxStatus = InjectorCtrl.RxStatus.Running;

            mAquRunMonitorInjector.OriginAcqComplete = true;

            do
            {
                Application.DoEvents();
                Thread.Sleep(250);

                if (mbSampleQIsAborting)
                {
                    return;
                }

                seqCurrent = mAquRunMonitorInjector.CurrentSequence;
                rxStatus = mAquRunMonitorInjector.InjectorStatus;

                if (seqCurrent == InjectorSequence.AcquisitionBlank ||
                    seqCurrent == InjectorSequence.AcquisitionSample)
                {
                    if (!bAcqComplet)
                    {
                        // Acq portion is complete...
                        bAcqComplet = true;

                        // Let injector resume...
                        mAquRunMonitorInjector.AcknowledgeAquisitionComplete();
                    }
                }

                // Handle remaining sequence states...
                if ((seqCurrent != InjectorSequence.AcquisitionBlank) &&
                    (seqCurrent != InjectorSequence.AcquisitionSample) &&
                    (seqCurrent != InjectorSequence.WashNeedleLastBlank) &&
                    (seqCurrent != InjectorSequence.WashNeedleLastSample) &&
                    (seqCurrent != InjectorSequence.EquilibrateBeforeAcq))
                {
                    // Any state other than acquisition, last wash or equilibration counts as
                    // finished, and None always does; a last wash state overrides both and keeps
                    // the loop waiting.
                    bReady = true;
                }
                if (seqCurrent == InjectorSequence.None)
                {
                    bReady = true;
                }
                if ((seqCurrent == InjectorSequence.WashNeedleLastBlank) ||
                    (seqCurrent == InjectorSequence.WashNeedleLastSample))
                {
                    bReady = false;
                }
            }
            // Also ends as soon as the injector reports NotRunning, even if the sequence never
            // reached a finished state.
            while (!bReady && 
                (rxStatus != InjectorCtrl.RxStatus.NotRunning));

            // Reset flag
            mAquRunMonitorInjector.OriginAcqComplete = false;
        }

        #endregion

        #region === IEvraNix Public Methods ===

        /// <summary>
        /// Starts a new run at experiment 0: resets the per-experiment state, recomputes the
        /// experiment totals, maps counter 0 to indices, opens the log, loads and verifies the
        /// experiment file and then performs the first experiment's setup. The load must come
        /// before SetupExperiment because SetupExperiment requires the batch and advanced
        /// interfaces that the load obtains. Returns false on any failed step or exception.
        /// </summary>
        public bool SetupFirstExperiment()
        {
            bool bReturn = false;

            // Initial state...
            mbIsResumeExp = false;

            mnExpIndexBlank = 0;
            mnExpIndexSample = 0;
            mnExpIndexChannel = 0;
            mnExpSipperSampleChanNum = 0;
            mbFirstExpDelay = true;

            msSampleChangerDevId = "";
            mbHasSampleChanger = false;

            meInjectorSequenceCurrent = InjectorSequence.None;

            mbExpIsBlank = false;

            msBlankFileCurrent = "";
            msExperimentFilePrefix = "";
            msExperimentIndicesPrefix = "";

            mnExperimentCounterCurrent = 0;

            SetEndOfExpTimestamp();

            string sError = "";

            try
            {
                // Hide manual monitor label
                if (mbSIPATBypassUserPrompts)
                {
                    mAquRunMonitorManual.SetLabelWarningIndicator(null);
                }

                // Reset
                mAlratoAquSampleQ.CalculateTotalExperiments();

                // The out parameters write straight into the index fields, so every later step
                // sees the indices of experiment 0.
                mAlratoAquSampleQ.GetBlankSampleIndicesFromCurrentExp(mnExperimentCounterCurrent,
                    out mnExpIndexBlank, out mnExpIndexSample,
                    out mnExpIndexChannel, out mnExpSipperSampleChanNum, out mnExpIndexRepeat,
                    out mbExpIsBlank);

                mAlratoAquSampleQ.GetRemainingExperimentsFromCurrentExp(
                    mnExperimentCounterCurrent, out mnExperimentCounterRemaining);

                //
                // Setup log file - Must be at start of graph or experiment...
                //
                InitializeLogFile();

                // The log is opened only after the indices exist, because this parameter summary
                // is built from the current blank and sample indices and written as the log's
                // first entry.
                string s0 = mAlratoAquSampleQ.GetSampleQFileExperParamsAsString(mnExpIndexBlank, mnExpIndexSample);
                if (mLogFile != null)
                {
                    mLogFile.WriteLineTimeStamp(s0);
                    mLogFile.WriteLineTimeStamp("STARTING Aqualog SampleQ Execution");
                }

                // Built before the checks but written after a successful load; it is written
                // without a line end so the " Done" written by SetupNextExperiment completes the
                // same log line.
                string sOp = GetSampleQExpInfoString();

                #region Must do at this level to load exper if changes are needed...

                if (!this.InitializeCheck())
                {
                    return false;
                }

                // For blanks, must make sure that graph ops save file is set properly...
                if (!VerifyAndLoadExperimentFile())
                {
                    return false;
                }

                if (mLogFile != null)
                {
                    mLogFile.WriteTimeStamp(sOp + " Start");
                }

                if (!SetupExperiment())
                {
                    return false;
                }

                // Show manual monitor label
                if (mbSIPATBypassUserPrompts)
                {
                    mAquRunMonitorManual.SetLabelWarningIndicator("");
                }

                bReturn = true;

                #endregion
            }
            catch (Exception genErr)
            {
                // The indices are included so a failure can be matched to the blank and sample
                // being set up.
                string sIndices = string.Format("[Index:Blank {0}, Sample {1}]",
                    mnExpIndexBlank, mnExpIndexSample);
                sError = string.Format("An error occurred in SetupFirstExperiment() {0}{1}Error: {2}",
                    sIndices, Environment.NewLine, genErr.Message);
                Trace.Write(sError + Environment.NewLine);
                if (mLogFile != null) mLogFile.WriteLineTimeStamp(sError);

                bReturn = false;
            }

            // Return
            return bReturn;
        }

        /// <summary>
        /// Finishes the current experiment and sets up the next one. Outside SIPAT mode it records
        /// the acquisition end and later increments the counter; in SIPAT mode
        /// SIPAT_ExperimentComplete has already done both, so here the indices are only recomputed
        /// from the counter. Sipper post-experiment operations run for the experiment just
        /// finished, leftover data stream files are moved to the archive, and then either the run
        /// is finished (monitors closed, false returned) or the next experiment is set up and true
        /// returned.
        /// </summary>
        public bool SetupNextExperiment()
        {
            bool bReturn = false;

            mbFirstExpDelay = false;
            mbIsResumeExp = false;
            if (!mbSIPATBypassUserPrompts)
            {
                SetEndOfExpTimestamp();
            }

            // Hide manual monitor label
            if (mbSIPATBypassUserPrompts)
            {
                mAquRunMonitorManual.SetLabelWarningIndicator(null);
            }

            try
            {
                if (!mbSIPATBypassUserPrompts)
                {
                    AcquisitionEnd();
                }

                // Runs before the counter advances, so the sequence list used is the one for the
                // experiment that just ended.
                if (mAlratoAquSampleQ.mSettingsScan.mbEnableAqualogSipper)
                {
                    if (mAquRunMonitor != null)
                    {
                        mAquRunMonitor.CurrentSequence = SipperSequence.None;
                    }

                    // Protection...
                    if (mnExperimentCounterCurrent >=
                        mAlratoAquSampleQ.mSipperParams.mlSipperSequenceListsTotal.Count)
                    {
                        string sMsg = "The current Experiment exceeds the SipperSequence ";
                        sMsg += "list count. No Sipper operations will be performed.";
                        throw new Exception(sMsg);
                    }

                    // Get next sequence list
                    SipperParams sp = mAlratoAquSampleQ.mSipperParams;
                    SipperSequenceList ssl = sp.mlSipperSequenceListsTotal[mnExperimentCounterCurrent];
                    SipperPostExpOps(ssl);

                    // An abort during the post-experiment pumping returns false immediately,
                    // skipping the archive move and the next setup.
                    if (mbSampleQIsAborting)
                    {
                        return bReturn;
                    }
                }
                else if (mAlratoAquSampleQ.mSettingsScan.mbEnableInjectorAutosampler)
                {
                    // Do not do anything here...
                }
                else
                {
                    // Do not do anything here - needed for manual controls...
                }
            }
            catch (Exception opErr)
            {
                string sIndices = string.Format("[Index:Blank {0}, Sample {1}]",
                    mnExpIndexBlank, mnExpIndexSample);
                string sOp = string.Format("A Sipper error occurred in SetupNextExperiment() {0}{1}Error: {2}",
                    sIndices, Environment.NewLine, opErr.Message);
                Trace.Write(sOp + Environment.NewLine);

                if (mLogFile != null) mLogFile.WriteLineTimeStamp(sOp);

                // A sipper failure only sets false; the method carries on with the archive move
                // and the next setup, which may set the result back to true.
                bReturn = false;
            }

            #region === Move Continuously Scanning Yet Excess .ogw & .xml to Archive ===

            // Used to clean-up experiments not measured by Fluor
            // Due to Aqualog 4.0 VBA bug in continue operations...

            if (!this.InitializeCheck())
            {
                return bReturn;
            }

            try
            {
                // Every .ogw and .xml file in the destination folder is moved into the archive
                // folder. The target path is the archive folder string with the file name
                // appended, so the folder needs a trailing separator; an existing target or other
                // failure stops the remaining moves and is logged.
                string sArchive = mAlratoAquSampleQ.mFileSettings.msAqualogDataStreamArchiveFolder;

                if (sArchive != null &&
                    sArchive.Length > 0 &&
                    mAlratoAquSampleQ.mFileSettings.mbActivateAqualogDataStream)
                {
                    string[] sa = Directory.GetFiles(mAlratoAquSampleQ.mFileSettings.msDestinationFolder);

                    foreach (string s1 in sa)
                    {
                        if (s1.EndsWith(".ogw") || s1.EndsWith(".xml"))
                        {
                            string s2 = sArchive;
                            s2 += Path.GetFileName(s1);

                            File.Move(s1, s2);
                        }
                    }
                }

            }
            catch (Exception moveErr)
            {
                string sIndices = string.Format(
                    "[Index:Blank {0}, Sample {1}]",
                    mnExpIndexBlank, mnExpIndexSample);
                string sMoveErr = string.Format(
                    "An error occurred in SetupNextExperiment() Move Excess Datastream files {0}{1}" +
                    "Error: {2}",
                    sIndices, Environment.NewLine, moveErr.Message);
                Trace.Write(sMoveErr +
                    Environment.NewLine);

                if (mLogFile != null) mLogFile.WriteLineTimeStamp(sMoveErr);
            }

            #endregion

            try
            {
                if (mLogFile != null)
                {
                    // Completes the "... Start" log line written when this experiment was set up.
                    mLogFile.Write(" Done" + Environment.NewLine);
                }

                if (!mbSIPATBypassUserPrompts)
                {
                    mnExperimentCounterCurrent++;
                }

                // Recomputed in both modes: outside SIPAT after the increment above, inside SIPAT
                // after SIPAT_ExperimentComplete already advanced the counter.
                mAlratoAquSampleQ.GetBlankSampleIndicesFromCurrentExp(mnExperimentCounterCurrent,
                    out mnExpIndexBlank, out mnExpIndexSample,
                    out mnExpIndexChannel, out mnExpSipperSampleChanNum, out mnExpIndexRepeat,
                    out mbExpIsBlank);

                //
                mAlratoAquSampleQ.GetRemainingExperimentsFromCurrentExp(mnExperimentCounterCurrent,
                    out mnExperimentCounterRemaining);

                #region Is Execution Complete?

                // When nothing remains the log gets a completion line and an 80-dash rule, the
                // mode's monitor is closed, and false is returned; the injector first waits for
                // its final after-acquisition steps and optionally switches the lamp off.
                if (mnExperimentCounterRemaining <= 0)
                {
                    if (mLogFile != null)
                    {
                        mLogFile.WriteLineTimeStamp("COMPLETED Aqualog SampleQ Execution");
                        string sLine = "";
                        sLine = sLine.PadRight(80, '-');
                        mLogFile.WriteLine(sLine);
                    }

                    if (mAlratoAquSampleQ.mSettingsScan.mbEnableAqualogSipper)
                    {
                        if (mAquRunMonitor != null)
                        {
                            mAquRunMonitor.Close();
                            mAquRunMonitor.Dispose();
                            mAquRunMonitor = null;
                        }
                    }
                    else if (mAlratoAquSampleQ.mSettingsScan.mbEnableInjectorAutosampler)
                    {
                        InjectorOperationAfterAquisition();
                        mAquRunMonitorInjector.Close();
                        mAquRunMonitorInjector.Dispose();
                        mAquRunMonitorInjector = null;

                        if (mFormRunMethod != null &&
                            mAlratoAquSampleQ.mInjectorParams.mInjectorMethods.mbXenonLampOffAfterCompletion)
                        {
                            mFormRunMethod.TurnXenonLampOff();
                            mLogFile.WriteLineTimeStamp("Aqualog Xenon Lamp Turned Off");
                        }
                    }
                    else
                    {
                        if (mAquRunMonitorManual != null)
                        {
                            mAquRunMonitorManual.Close();
                            mAquRunMonitorManual.Dispose();
                            mAquRunMonitorManual = null;
                        }

                        if (mAquManualSampleInsertForm != null)
                        {
                            mAquManualSampleInsertForm.Close();
                            mAquManualSampleInsertForm.Dispose();
                        }
                    }
                    // done!
                    return bReturn;
                }

                #endregion

                #region Start Next...

                // Logged before SetupExperiment so a failure inside it appears after the "Start"
                // entry for that experiment.
                string sOp2 = GetSampleQExpInfoString();
                if (mLogFile != null)
                {
                    mLogFile.WriteTimeStamp(sOp2 + " Start");
                }

                if (!SetupExperiment())
                {
                    return bReturn;
                }

                bReturn = true;
                #endregion
            }
            catch (Exception genErr)
            {
                string sIndices = string.Format("[Index:Blank {0}, Sample {1}]",
                    mnExpIndexBlank, mnExpIndexSample);
                string sError = string.Format("An error occurred in SetupNextExperiment() {0}{1}" +
                    "Error: {2}",
                    sIndices, Environment.NewLine, genErr.Message);
                Trace.Write(sError + Environment.NewLine);

                if (mLogFile != null) mLogFile.WriteLineTimeStamp(sError);

                bReturn = false;
            }

            return bReturn;
        }
		
        /// <summary>
        /// Starts a run part-way through: it keeps the experiment counter and blank file that Setup
        /// copied from the run-method form, and marks the run as resumed so the injector recounts
        /// used vials. It does not recompute the totals because Setup has already done that. After
        /// the first resumed experiment is set up it activates the data stream archive folder.
        /// Returns false on any failed step or exception.
        /// </summary>
        public bool SetupResumeExperiment()
        {
            bool bReturn = false;

            // Initial state...
            mbFirstExpDelay = true;
            mbIsResumeExp = true;

            SetEndOfExpTimestamp();

            msSampleChangerDevId = "";
            mbHasSampleChanger = false;

            meInjectorSequenceCurrent = InjectorSequence.None;

            mbExpIsBlank = false;

            msExperimentFilePrefix = "";
            msExperimentIndicesPrefix = "";

            string sError = "";

            try
            {
                // The counter here is the resume index set in Setup, not 0.
                mAlratoAquSampleQ.GetBlankSampleIndicesFromCurrentExp(mnExperimentCounterCurrent,
                    out mnExpIndexBlank, out mnExpIndexSample,
                    out mnExpIndexChannel, out mnExpSipperSampleChanNum, out mnExpIndexRepeat,
                    out mbExpIsBlank);

                mAlratoAquSampleQ.GetRemainingExperimentsFromCurrentExp(mnExperimentCounterCurrent,
                    out mnExperimentCounterRemaining);

                //
                // Setup log file - Must be at start of graph or experiment...
                //
                InitializeLogFile();

                string s0 = mAlratoAquSampleQ.GetSampleQFileExperParamsAsString(mnExpIndexBlank, mnExpIndexSample);
                if (mLogFile != null)
                {
                    mLogFile.WriteLineTimeStamp(s0);
                    mLogFile.WriteLineTimeStamp("RESUMING Aqualog SampleQ Execution");
                }

                string sOp = GetSampleQExpInfoString();

                #region Must do at this level to load exper if changes are needed...

                if (!this.InitializeCheck())
                {
                    return bReturn;
                }

                // For blanks, must make sure that graph ops save file is set properly...
                if (!VerifyAndLoadExperimentFile())
                {
                    return bReturn;
                }

                if (mLogFile != null)
                {
                    mLogFile.WriteTimeStamp(sOp + " Start");
                }

                if (!SetupExperiment())
                {
                    return false;
                }

                // Activate log file streaming...
                mAlratoAquSampleQ.mFileSettings.SetAqualogDataStreamArchiveFolder();

                bReturn = true;

                #endregion
            }
            catch (Exception genErr)
            {
                string sIndices = string.Format("[Index:Blank {0}, Sample {1}]",
                    mnExpIndexBlank, mnExpIndexSample);
                sError = string.Format("An error occurred in SetupResumeExperiment() {0}{1}Error: {2}",
                    sIndices, Environment.NewLine, genErr.Message);
                Trace.Write(sError + Environment.NewLine);
                if (mLogFile != null) mLogFile.WriteLineTimeStamp(sError);

                bReturn = false;
            }

            // Return
            return bReturn;
        }

        /// <summary>
        /// Performs the per-experiment work common to first, resumed and next experiments:
        /// mode-specific monitor updates and fluidics, then the data identifier, blank file and
        /// sample changer position. The interface check sits outside the try, so a missing
        /// interface throws to the calling Setup*Experiment method, whose catch logs it. Returns
        /// false on abort, failed injector start, cancelled manual prompt or failed parameter
        /// write.
        /// </summary>
        private bool SetupExperiment()
        {
            bool bReturn = false;

            // Verify the batch experiment interfaces are available
            VerifyBatchExpInterfaces();

            try
            {
                if (mAlratoAquSampleQ.mSettingsScan.mbEnableAqualogSipper)
                {
                    // Use sipper settings...
                    SipperParams sp = mAlratoAquSampleQ.mSipperParams;

                    // Run initial clean RCRW...
                    if (mnExperimentCounterCurrent == 0 &&
                        mAlratoAquSampleQ.mSipperParams.mbRCRCycleIntitial)
                    {
                        // Construct a cycling sequence list for presentation
                        SipperSequenceList sslWarmup = sp.BuildInitialCleanSipperSeqOps();
                        mAquRunMonitor.SetSequenceList(sslWarmup);

                        SipperOpRCRW();
                        if (mbSampleQIsAborting)
                        {
                            return bReturn;
                        }
                    }

                    #region === Sipper ===

                    // Assign monitor display values
                    SipperParams spa = mAlratoAquSampleQ.mSipperParams;
                    int nExpRow = spa.mnTotalSamplesAndBlanksInExp;
                    // The monitor shows experiment numbers starting at 1, hence the + 1.
                    mAquRunMonitor.SetCurrentExperiment(
                        mnExperimentCounterCurrent + 1, nExpRow);

                    mAquRunMonitor.SetCurrentInfoBlank(
                        mnExpIndexBlank, (int)spa.munBlankCyclesCount);
                    mAquRunMonitor.SetCurrentInfoSample(
                        mnExpIndexSample, (int)spa.munSampleCyclesPerBlankCount);
                    mAquRunMonitor.SetCurrentInfoChannel(
                        mnExpIndexChannel, spa.mListInfoBlankSamples.Count);

                    int nRepeat = 0;
                    // The channel index is one-based here, so its entry in the list is at channel
                    // − 1; the displayed repeat total is the stored repeat count plus one.
                    if (mnExpIndexChannel >= 0 &&
                        mnExpIndexChannel <= spa.mListInfoBlankSamples.Count)
                    {
                        nRepeat = ((int)spa.mListInfoBlankSamples[mnExpIndexChannel - 1].munSampleRepeats + 1);
                    }

                    mAquRunMonitor.mnExpIndexRepeat(mnExpIndexRepeat, nRepeat);

                    SipperSequenceList sslCur = sp.mlSipperSequenceListsTotal[mnExperimentCounterCurrent];
                    mAquRunMonitor.SetSequenceList(sslCur);

                    // Fill comes first, then the acquisition start only marks the monitor and
                    // stamps the start time; the acquisition itself happens after this method
                    // returns.
                    SipperFillBlankSample(mbExpIsBlank, mnExpSipperSampleChanNum);

                    if (mbSampleQIsAborting)
                    {
                        return bReturn;
                    }

                    // Is Acq start from Tx-Rx?
                    AcquisitionStartSipper(mbExpIsBlank, mnExpIndexSample);

                    #endregion
                }
                else if (mAlratoAquSampleQ.mSettingsScan.mbEnableInjectorAutosampler)
                {
                    // Use injector settings...
                    InjectorParams ip = mAlratoAquSampleQ.mInjectorParams;

                    // Assign monitor display values
                    int nExpRow = ip.mnTotalSamplesAndBlanksInExp;
                    mAquRunMonitorInjector.SetCurrentExperiment(
                        mnExperimentCounterCurrent + 1, nExpRow);

                    int nBlankSize = ip.BlankGroups.Count;
                    mAquRunMonitorInjector.SetCurrentInfoBlank(
                        mnExpIndexBlank, nBlankSize);

                    BlankGroup bg = ip.BlankGroups[mnExpIndexBlank];
                    int nSampleSize = bg.SampleGroups.Count;

                    mAquRunMonitorInjector.SetCurrentInfoSample(
                        mnExpIndexSample, nSampleSize);

                    SampleGroup sg = null;
                    // Stays -1 when the sample index is outside the blank group's samples, and
                    // that value is passed to the monitor as is.
                    int nRepeat = -1;

                    if (mnExpIndexSample >= 0 &&
                        mnExpIndexSample < bg.SampleGroups.Count)
                    {
                        sg = bg.SampleGroups[mnExpIndexSample];
                        nRepeat = (int)sg.munSampleRepeatCount;
                    }

                    mAquRunMonitorInjector.mnExpIndexRepeat(mnExpIndexRepeat, nRepeat);

                    // Is Acq start from Tx-Rx?
                    if (!AcquisitionStartInjector())
                    {
                        return bReturn;
                    }
                }
                else
                {
                    // Use manual settings...
                    ManualParams mp = mAlratoAquSampleQ.mManualParams;

                    // Assign monitor display values
                    int nExpRow = mp.mnTotalSamplesAndBlanksInExp;
                    mAquRunMonitorManual.SetCurrentExperiment(
                        mnExperimentCounterCurrent + 1, nExpRow);

                    int nBlankSize = mp.BlankGroups.Count;
                    mAquRunMonitorManual.SetCurrentInfoBlank(
                        mnExpIndexBlank, nBlankSize);

                    BlankGroup bg = mp.BlankGroups[mnExpIndexBlank];
                    int nSampleSize = bg.SampleGroups.Count;

                    mAquRunMonitorManual.SetCurrentInfoSample(
                        mnExpIndexSample, nSampleSize);

                    SampleGroup sg = null;
                    int nRepeat = -1;

                    if (mnExpIndexSample >= 0 &&
                        mnExpIndexSample < bg.SampleGroups.Count)
                    {
                        sg = bg.SampleGroups[mnExpIndexSample];
                        nRepeat = (int)sg.munSampleRepeatCount;
                    }

                    mAquRunMonitorManual.mnExpIndexRepeat(mnExpIndexRepeat, nRepeat);

                    // Each experiment has its own manual info, indexed by the counter, holding its
                    // sequence list and prompt details.
                    InfoBlankSampleManual ibsm = mp.mlInfoBlankSampleManualTotal[mnExperimentCounterCurrent];

                    // Create/update manual monitor...
                    List<ManualSequence> lms = ibsm.mlManualSequences;
                    mAquRunMonitorManual.SetSequenceList(lms);

                    // Manual sample prompt delay before BUT after blank or after sample ...
                    if (!mbSIPATBypassUserPrompts)
                    {
                        // The prompt also covers the configured delay; a false result means the
                        // user cancelled or an abort arrived, and the experiment is not started.
                        if (!ManualSamplePromptDelay(ibsm))
                        {
                            // was cancelled
                            return bReturn;
                        }
                    }

                    AcquisitionStartManual(mbExpIsBlank, mnExpIndexSample);
                }

                if (mbSampleQIsAborting)
                {
                    return bReturn;
                }

                // Set Blank/Sample params
                SetExperimentBlankSampleParams();

                // Set Remaining Exp...
                if (!SetExperimentExecutionParams())
                {
                    return bReturn;
                }

                bReturn = true;
            }
            catch (Exception setupErr)
            {
                string sIndices = string.Format("[Index:Blank {0}, Sample {1}]",
                    mnExpIndexBlank, mnExpIndexSample);
                string sError = string.Format("An error occurred in SetupExperiment() {0}{1}Error: {2}",
                    sIndices, Environment.NewLine, setupErr.Message);
                Trace.Write(sError + Environment.NewLine);
                if (mLogFile != null) mLogFile.WriteLineTimeStamp(sError);

                bReturn = false;
            }

            return bReturn;
        }

        #endregion

        #region === JYMIWrapper Setup Methods ===

        /// <summary>
        /// Brings in IJYBatchExperiment mBatchInterface & IJYExperimentAdvanced mExperimentAdv.
        /// </summary>
        /// <returns>If the function succeeds in getting both interface references.</returns>
        private bool VerifyAndLoadExperimentFile()
        {
            // Loads the experiment file named in the data object and checks it against the loaded
            // configuration. The configuration name is read before LoadAutoExp so it can be
            // compared with the name reported after the load. The batch interface is fetched on
            // first use, and the advanced experiment interface only after the first load that
            // passes the checks; later loads reuse both. Returns false when the file is missing,
            // any check fails or an exception occurs.
            bool bReturn = false;
            string sExpFile = string.Copy(mAlratoAquSampleQ.msCurrentAquExperFileName);

            try
            {
                // Peform a sanity check before loading into MIWrapper...
                bReturn = mAlratoAquSampleQ.VerifyAqualogExperimentFileExists();
                if (!bReturn)
                {
                    return bReturn;
                }

                // Verify the config...
                object oConfigAll = mMIWrapper.GetExperimentProperty(
                    jyAttributeType.jyAttrFullConfigurationFilename);
                string sCurrentProjNameLoaded = (string)oConfigAll;

                if (mBatchInterface == null)
                {
                    mBatchInterface = mMIWrapper.GetBatchInterface();
                    if (mBatchInterface == null)
                    {
                        throw new Exception("JYMIWrapperCtrl GetBatchInterface() returned NULL");
                    }
                }

                mBatchInterface.SetAutomationStart(0);

                // Load experiment from file...
                mBatchInterface.LoadAutoExp(sExpFile);

                // Compare experiment file config to config loaded into instrument
                bReturn = VerifyAqualogExperimentFileValues(sExpFile, sCurrentProjNameLoaded);

                if (!bReturn)
                {
                    return bReturn;
                }

                bReturn = true;

                if (mExperimentAdv == null)
                {
                    mExperimentAdv = mBatchInterface.GetAutoExpExperiment();
                }
            }
            catch (Exception genErr)
            {
                bReturn = false;

                string sErr = string.Format("An error occurred in VerifyAndLoadExperimentFile():" +
                    "{0}Error: {1}",
                    Environment.NewLine, genErr.Message);
                Trace.Write(sErr + Environment.NewLine);

                if (mLogFile != null) mLogFile.WriteLineTimeStamp(sErr);
            }

            // Return
            return bReturn;
        }

        /// <summary>
        /// Verifies Aqualog Experiment files.
        /// This must verify only the Aqualog 4.0 features supported by AqualogSampleQ.
        /// </summary>
        /// <param name="sExpFile">The Aqualog user experiment filename</param>
        /// <param name="sCurrentProjectNameLoaded">The Aqualog internally loaded project names</param>
        /// <returns></returns>
        private bool VerifyAqualogExperimentFileValues(string sExpFile, string sCurrentProjectNameLoaded)
        {
            // Runs the checks in order and stops at the first failure with a Stop message box and
            // false: configuration name unchanged by the load, template is the 3D EEM absorbance
            // type, blank setup is BlankOnly or BlankFromFile, and the destination folder exists.
            // Along the way it records whether an external trigger controller is named and whether
            // a sample changer is configured, with its highest position; trouble reading either of
            // those falls back to no trigger or one position instead of failing.
            JYConfigBrowerInterface jyConfig = null;
            StringBuilder sb = new StringBuilder();
            string sErr = "";
            string sCaption = "User Aqualog Experiment File Error";
            bool bReturn = false;

            try
            {
                //
                // Verify proper Project/config is loaded from Aqualog .aex user file pointer...
                //
                object oConfigAll = mMIWrapper.GetExperimentProperty(
                    jyAttributeType.jyAttrFullConfigurationFilename);
                string sConfigAllLoaded = (string)oConfigAll;

                // A non-zero CompareTo means the loaded file switched the configuration away from
                // the one in use before the load.
                if (sCurrentProjectNameLoaded.CompareTo(sConfigAllLoaded) != 0)
                {
                    sb.Append("Configuration mismatch between currently loaded configuration ");
                    sb.Append("and configuration in User Aqualog Experiment file: ");

                    sb.AppendFormat("{0}File: \"{1}\"{0}",
                        Environment.NewLine, sExpFile);
                    sb.AppendFormat("{0}Please Load Configuration: \"{1}\"{0}",
                        Environment.NewLine, sConfigAllLoaded);
                    sb.AppendFormat("{0}Current Loaded Config:  \"{1}\"",
                        Environment.NewLine, sCurrentProjectNameLoaded);
                    sb.AppendFormat("{0}Experiment File Config: \"{1}\"",
                        Environment.NewLine, sConfigAllLoaded);

                    sErr = sb.ToString();
                    MessageBox.Show(sErr, sCaption, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return bReturn;
                }

                //
                // Check that we have a supported template...
                //
                oConfigAll = mMIWrapper.GetExperimentProperty(jyAttributeType.jyAttrExpTemplateType);
                jyExpTemplateType expType = (jyExpTemplateType)oConfigAll;

                if (expType != jyExpTemplateType.jyExpTypeAqualog3DEEMAbsorbance)
                {
                    sb.Append("The User Aqualog Experiment file does not contain ");
                    sb.Append("an Aqualog 3D EEM Absorbance experiment.");
                    sb.AppendFormat("{0}File: \"{1}\"",
                        Environment.NewLine, sExpFile);

                    sErr = sb.ToString();
                    MessageBox.Show(sErr, sCaption, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return bReturn;
                }

                //
                // Check - Blank / Sample setup type...
                //
                oConfigAll = mMIWrapper.GetExperimentProperty(jyAttributeType.jyAttrAqualogSetupBlankSamples);
                jyExpAqualogBlankSampleSetupType BlankSampSetupType = (jyExpAqualogBlankSampleSetupType)oConfigAll;

                // Any setup type other than the two listed cases falls to default and rejects the
                // file; the position of default in the switch does not matter.
                switch (BlankSampSetupType)
                {
                    default:
                        // Throw exception
                        sb.Append("The User Aqualog Experiment file does not contain ");
                        sb.AppendFormat("the proper Blank/Sample setup type.{0}",
                            Environment.NewLine);
                        sb.Append("The usable setup types are: \"Blank Only\" & \"Blank From File\".");
                        sb.AppendFormat("{0}{0}Please select an ",
                            Environment.NewLine);
                        sb.Append("Experiment file containing the proper Blank/Sample setup type.");
                        sErr = sb.ToString();
                        MessageBox.Show(sErr, sCaption, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return bReturn;

                    // Verify Blank only and Blank from File since SampleQ only supports those modes...
                    case jyExpAqualogBlankSampleSetupType.jyAqualogSetupBlankOnly:
                    case jyExpAqualogBlankSampleSetupType.jyAqualogSetupBlankFromFile:
                        break;
                }

                //
                // Check - Ext Trigger Control...
                //
                oConfigAll = mMIWrapper.GetExperimentProperty(jyAttributeType.jyAttrAqualogParamController);
                // Any non-empty controller string marks the experiment as using external triggers;
                // a value that is not a string throws in the cast and is treated as no triggers.
                try
                {
                    string sCheckControllerTrigger = (string)oConfigAll;
                    if (sCheckControllerTrigger == null ||
                        sCheckControllerTrigger.Length == 0)
                    {
                        mbExpUsingExtTriggers = false;
                    }
                    else
                    {
                        mbExpUsingExtTriggers = true;
                    }
                }
                catch (Exception cctErr)
                {
                    string sErrTest = cctErr.Message;
                    mbExpUsingExtTriggers = false;
                }

                // Check that paths exist...
                if (!mAlratoAquSampleQ.mFileSettings.VerifyDestinationFolderExists())
                {
                    return bReturn;
                }

                //
                // Check for a sample changer...
                //
                jyConfig = new JYConfigBrowerInterface();
                jyConfig.Load();

                string sConfigDeviceId = "";
                string sConfigDeviceType = "";

                // Clear prompts...
                if (!mbSIPATBypassUserPrompts) mnExpSamplePromptCurr = 0;

                try
                {
                    // An exception leaves the device id empty, which is treated below as no sample
                    // changer.
                    sConfigDeviceId = jyConfig.GetFirstSampleChangerByConfig(
                        sCurrentProjectNameLoaded, out sConfigDeviceType);
                }
                catch (Exception scErr)
                {
                    string sTest = scErr.Message;
                }

                // Multiple sample changers are not allowed at this point in time...
                if (sConfigDeviceId != null && sConfigDeviceId.Length > 0)
                {
                    mbHasSampleChanger = true;
                    msSampleChangerDevId = string.Copy(sConfigDeviceId);

                    // Must get number of channels
                    mnExpSamplePromptMax = 1;

                    try
                    {
                        // A sample changer interface is loaded for the configured device id and
                        // asked for its highest position index, which becomes the prompt wrap
                        // limit; any failure falls back to a limit of 1 and is logged.
                        JYSampleChangerInterfaceClass jySampChanNumChan = new JYSampleChangerInterfaceClass();
                        jySampChanNumChan.SetDeviceConfigProperty(
                            jyDeviceConfigProperty.jyDevConfigSerialNumber,
                            "401760CA",
                            null, // abPort
                            null, // nEPPaddress
                            null); // athetaKdeg

                        jySampChanNumChan.Uniqueid = sConfigDeviceId;
                        jySampChanNumChan.Load();
                        int nSampleChanPosMax = 1;
                        object objIn = jySampChanNumChan.Uniqueid;
                        jySampChanNumChan.GetIndexMaxPosition(out nSampleChanPosMax, objIn);

                        mnExpSamplePromptMax = nSampleChanPosMax;
                    }
                    catch (Exception sampNumErr)
                    {
                        mnExpSamplePromptMax = 1;
                        string sErr1 = string.Format("An error occurred in VerifyAqualogExperimentFileValues():{0}" +
                            "Error: {1}",
                        Environment.NewLine, sampNumErr.Message);
                        if (mLogFile != null) mLogFile.WriteLineTimeStamp(sErr1);
                    }
                }
                else
                {
                    mnExpSamplePromptMax = 1;
                }

                // Return good
                bReturn = true;
            }
            catch (Exception genErr)
            {
                bReturn = false;

                sErr = string.Format("An error occurred while loading User Aqualog Experiment file: " +
                    "{0}File: \"{1}\"{0}Error: {2}",
                    Environment.NewLine, sExpFile, genErr.Message);
                if (mLogFile != null) mLogFile.WriteLineTimeStamp(sErr);

                MessageBox.Show(sErr, sCaption, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

            // Dispose of configuration browser...
            jyConfig = null;

            // Return
            return bReturn;
        }

        /// <summary>
        /// Throws, rather than returning false, when either interface is missing; SetupExperiment
        /// calls it outside its own try so the exception reaches the Setup*Experiment caller.
        /// </summary>
        private void VerifyBatchExpInterfaces()
        {
            if (mBatchInterface == null)
            {
                throw new Exception("IJYBatchExperiment mBatchInterface is NULL");
            }

            if (mExperimentAdv == null)
            {
                throw new Exception("IJYExperimentAdvanced mExperimentAdv is NULL");
            }
        }

        #endregion

        #region === Misc Private Methods ===

        /// <summary>
        /// Builds the file and indices prefixes for the current indices (channel converted to
        /// zero-based) and decides the blank file. When the blank group does not use a blank from
        /// file, a blank experiment sets the blank file to the destination folder plus prefix plus
        /// ".blank", or the archive folder instead when streaming is active and the folder is set;
        /// a sample experiment keeps the blank file of the last blank. When the group uses a blank
        /// from file, that file name is used directly.
        /// </summary>
        private void SetExperimentBlankSampleParams()
        {
            string sPrefix = "";
            string sIndicesPrefix = "";
            string sBlankFile = "";

            try
            {
                sPrefix = mAlratoAquSampleQ.GetExpFilePrefixFromIndices(
                    mnExpIndexBlank, mnExpIndexSample, mnExpIndexChannel - 1, mnExpIndexRepeat);
                sIndicesPrefix = mAlratoAquSampleQ.GetExpIndiciesPrefixFromIndices(
                    mnExpIndexBlank, mnExpIndexSample, mnExpIndexChannel - 1, mnExpIndexRepeat);

                // Used LoadAutoExp arguments...
                if (!mAlratoAquSampleQ.IsExpUsingBlankFromFile(mnExpIndexBlank, out sBlankFile))
                {
                    if (mbExpIsBlank)
                    {
                        // Blank prefix for Blank File
                        sBlankFile = sPrefix;
                        msBlankFileCurrent = string.Format("{0}{1}.blank",
                            mAlratoAquSampleQ.mFileSettings.msDestinationFolder, sBlankFile);

                        // Set the monitor stream archive folder, if active
                        FileSettings fsArchive = mAlratoAquSampleQ.mFileSettings;
                        if (fsArchive.mbActivateAqualogDataStream)
                        {
                            string sDataStreamArchive = fsArchive.msAqualogDataStreamArchiveFolder;
                            if (sDataStreamArchive != null && sDataStreamArchive.Length > 0)
                            {
                                // Change blank destination
                                msBlankFileCurrent = string.Format("{0}{1}.blank",
                                    sDataStreamArchive, sBlankFile);
                            }
                        }
                    }
                }
                else
                {
                    msBlankFileCurrent = sBlankFile;
                }

                // Used SetDataIdentifier argument...
                msExperimentFilePrefix = string.Copy(sPrefix);
                msExperimentIndicesPrefix = string.Copy(sIndicesPrefix);
            }
            catch (Exception moduleErr)
            {
                // Fallback when building prefixes throws: blank 2 and sample 5 give
                // "BlankGroup002Sample0005"; the indices prefix keeps its previous value.
                msExperimentFilePrefix =
                    string.Format("BlankGroup{0}Sample{1}",
                    mnExpIndexBlank.ToString("000"), mnExpIndexSample.ToString("0000"));

                string sErr = string.Format("An error occurred in SetExperimentBlankSampleParams() {0}:" +
                    "{1}Error: {2}",
                    msExperimentFilePrefix, Environment.NewLine, moduleErr.Message);
                if (mLogFile != null) mLogFile.WriteLineTimeStamp(sErr);
            }
        }

        /// <summary>
        /// Writes the per-experiment settings into the loaded experiment: data identifier, blank
        /// file name, the BlankOnly setup type for blank experiments or BlankFromFile for samples,
        /// and the sample changer position when a changer exists. Returns false if any write
        /// throws; the changer helper's own false result does not change the outcome.
        /// </summary>
        private bool SetExperimentExecutionParams()
        {
            bool bReturn = false;

            try
            {
                // Set the data file name - MIWrapper will fix name if duplicates are encountered...
                mBatchInterface.SetDataIdentifier(msExperimentFilePrefix);

                // Set the blank file name...
                mMIWrapper.SetExperimentProperty(
                    jyAttributeType.jyAttrAqualogFileNameBlank, msBlankFileCurrent);

                // Set Blank From File Source
                if (mbExpIsBlank)
                {
                    mMIWrapper.SetExperimentProperty(
                        jyAttributeType.jyAttrAqualogSetupBlankSamples,
                        jyExpAqualogBlankSampleSetupType.jyAqualogSetupBlankOnly);
                }
                else
                {
                    mMIWrapper.SetExperimentProperty(
                        jyAttributeType.jyAttrAqualogSetupBlankSamples,
                        jyExpAqualogBlankSampleSetupType.jyAqualogSetupBlankFromFile);
                }

                // Sample changer...
                if (mbHasSampleChanger)
                {
                    SetSampleChangerPosition();
                }

                bReturn = true;
            }
            catch (Exception exErr)
            {
                bReturn = false;

                string sIndices = string.Format("[Index:Blank {0}, Sample {1}]",
                        mnExpIndexBlank, mnExpIndexSample);
                string sError = string.Format("An error occurred in SetExperimentExecutionParams() {0}" +
                    "{1}Error: {2}",
                    sIndices, Environment.NewLine, exErr.Message);
                Trace.Write(sError + Environment.NewLine);
                if (mLogFile != null) mLogFile.WriteLineTimeStamp(sError);
            }

            return bReturn;
        }

        /// <summary>
        /// Walks the experiment's start operations through the advanced interface and, at the first
        /// one whose device unique id equals the configured sample changer id, adds the current
        /// prompt position as the sample position parameter and returns true. Returns false when no
        /// operation matches or an exception occurs.
        /// </summary>
        private bool SetSampleChangerPosition()
        {
            IJYExpOperation abc = null;
            IJYSystemReqd xyz = null;
            string sUniqueId = "";
            jyExpOpParamType jyExpParamType = jyExpOpParamType.jyExpParamSamplePos;
            object oExpParam = null;

            try
            {
                mExperimentAdv.GetFirstStartOp(out abc);
                while (abc != null)
                {
                    xyz = null;
                    abc.GetDevice(ref xyz);
                    if (xyz != null)
                    {
                        sUniqueId = xyz.Uniqueid;
                        if (msSampleChangerDevId.CompareTo(sUniqueId) == 0)
                        {
                            jyExpParamType = jyExpOpParamType.jyExpParamSamplePos;
                            oExpParam = (object)mnExpSamplePromptCurr;
                            abc.AddParameter(jyExpParamType, oExpParam);
                            return true;
                        }
                    }

                    mExperimentAdv.GetNextStartOp(out abc);
                }
            }
            catch (Exception abcErr)
            {
                string sError = string.Format("An error occurred in SetSampleChangerPosition():{0}" +
                    "Error: {1}",
                            Environment.NewLine, abcErr.Message);
                Trace.Write(sError + Environment.NewLine);
                if (mLogFile != null) mLogFile.WriteLineTimeStamp(sError);
            }
            
            return false;
        }

        /// <summary>
        /// Marks the manual monitor active for the current experiment: waiting for an external
        /// trigger when triggers are enabled, otherwise acquiring, with the last measured duration
        /// of the same kind as the expected minutes, and stamps the acquisition start time.
        /// </summary>
        private void AcquisitionStartManual(bool bExpIsBlank, int nIndexSample)
        {
            ManualSequence msSeq = ManualSequence.None;
            double dMins = 0.0;

            if (bExpIsBlank)
            {
                if(mAlratoAquSampleQ.mSettingsScan.mbExternalTriggerEnable)
                {
                    msSeq = ManualSequence.WaitingForTriggerBlank;
                }
                else
                {
                    msSeq = ManualSequence.AcquisitionBlank;
                }
                dMins = mdLastAcquisitionMinsBlank;
            }
            else
            {
                if (mAlratoAquSampleQ.mSettingsScan.mbExternalTriggerEnable)
                {
                    msSeq = ManualSequence.WaitingForTriggerSample;
                }
                else
                {
                    msSeq = ManualSequence.AcquisitionSample;
                }
                // For first try for sample, use blank values...
                if (mdLastAcquisitionMinsSample == 0.99999)
                {
                    mdLastAcquisitionMinsSample = mdLastAcquisitionMinsBlank;
                }
                dMins = mdLastAcquisitionMinsSample;
            }

            mdtAcquisitionStart = DateTime.Now;
            mAquRunMonitorManual.MonitorSetSeqActive(msSeq, dMins);
            Application.DoEvents();
        }

        /// <summary>
        /// Returns true, if sample was inserted, and was not cancelled. If sample not able to 
        /// inserted attempted, then it will return true to continue - so the default is true.
        /// </summary>
        /// <param name="ibsm"></param>
        /// <returns></returns>
        private bool ManualSamplePromptDelay(InfoBlankSampleManual ibsm)
        {
            // In normal mode this blocks, pumping messages every 100 ms, until both the sample
            // prompt and the delay are done. The delay is timed from when the wait starts, so it
            // overlaps the prompt: with a 120 s delay and the prompt confirmed at 30 s, the wait
            // ends at 120 s. In SIPAT mode the form is not shown and the wait is skipped, so the
            // method returns true at once.
            bool bReturn = false;

            try
            {
                // Increment on current position
                if (ibsm != null)
                {
                    if (ibsm.mbIncrementSamplePosition)
                    {
                        // Example with a maximum of 4: successive increments give 1, 2, 3, 4, 1;
                        // starting from 0 the first increment yields 1.
                        mnExpSamplePromptCurr++;
                        if (mnExpSamplePromptCurr > mnExpSamplePromptMax) mnExpSamplePromptCurr = 1;
                    }
                }

                // Flags...
                bool bManPromptSampleEnabled = false;
                bool bManPromptSampleDone = false;
                bool bManPromptDelayEnabled = false;
                bool bManPromptDelayDone = false;

                if (ibsm.mlManualSequences != null)
                {
                    // A ChangeSamples entry enables the insert prompt only when prompt info
                    // exists; a Delay entry enables the timed delay.
                    foreach (ManualSequence ms in ibsm.mlManualSequences)
                    {
                        if (ms == ManualSequence.ChangeSamples && ibsm.mlPromptInfoBlankSampleManual != null)
                        {
                            bManPromptSampleEnabled = true;
                        }
                        else if (ms == ManualSequence.Delay)
                        {
                            bManPromptDelayEnabled = true;
                        }
                    }
                }

                // Create prompt...
                if (bManPromptSampleEnabled)
                {
                    if (mAquManualSampleInsertForm != null)
                    {
                        mAquManualSampleInsertForm.Close();
                        mAquManualSampleInsertForm.Dispose();
                    }
                    // Closing and disposing the previous form first keeps only one insert prompt
                    // alive.
                    mAquManualSampleInsertForm = new AquSampleQSampleInsertForm();

                    // Set form values with list of needed...
                    List<InfoBlankSampleManual> bshSamps = ibsm.mlPromptInfoBlankSampleManual;
                    ManualParams mp = mAlratoAquSampleQ.mManualParams;

                    mAquManualSampleInsertForm.SetFormSampleList(bshSamps, mp, mbHasSampleChanger);

                    if (!mbSIPATBypassUserPrompts)
                    {
                        // Normal operation
                        mAquManualSampleInsertForm.Show();
                        mAquRunMonitorManual.MonitorSetSeqActive(ManualSequence.ChangeSamples, 0.00);
                    }
                    else
                    {
                        // Sample changer operation
                        mAquRunMonitorManual.MonitorSetSeqActive(ManualSequence.ChangeSamples, 0.00);
                    }
                }
                else
                {
                    // No prompt window
                    bManPromptSampleDone = true;
                }

                // If prompt delay enabled...
                double dRequestedDelaySecs = 0.00;
                double dRequestedDelayMins = 0.00;

                if (bManPromptDelayEnabled)
                {
                    DelayParams dpCur = null;
                    ManualParams mp = mAlratoAquSampleQ.mManualParams;

                    // Experiment 0 uses the before-first delay and every later experiment the
                    // between-each delay.
                    if (mnExperimentCounterCurrent == 0)
                    {
                        dpCur = mp.mDelayBeforeFirstExp;
                    }
                    else
                    {
                        dpCur = mp.mDelayBetweenEachExp;
                    }

                    if (dpCur != null)
                    {
                        dRequestedDelaySecs = dpCur.GetDelayInSeconds();
                        dRequestedDelayMins = dRequestedDelaySecs / 60.00;
                    }

                    // Enable progress indication...
                    if (dRequestedDelayMins != 0.00)
                    {
                        mAquRunMonitorManual.MonitorSetSeqActive(ManualSequence.Delay, dRequestedDelayMins);
                    }
                }
                else
                {
                    // No delay specified
                    bManPromptDelayDone = true;
                }

                if (!mbSIPATBypassUserPrompts)
                {
                    DateTime dtStart = DateTime.Now;
                    DateTime dtCurrent = DateTime.Now;

                    while (!bManPromptSampleDone ||
                        !bManPromptDelayDone)
                    {
                        Application.DoEvents();
                        Thread.Sleep(100);

                        // An abort from elsewhere closes any open prompt and returns false so the
                        // experiment is not started.
                        if (mbSampleQIsAborting)
                        {
                            if (!bManPromptSampleDone)
                            {
                                bManPromptSampleDone = true;
                                mAquManualSampleInsertForm.Close();
                                mAquManualSampleInsertForm.Dispose();
                            }
                            return false;
                        }

                        // Monitor sample prompt...
                        {
                            // Cancelling the prompt aborts the whole run: the flag and the reason
                            // "User Aborted" are set and the monitor's abort handler is invoked.
                            if (!bManPromptSampleDone && mAquManualSampleInsertForm.DialogResult == DialogResult.Cancel)
                            {
                                if (!bManPromptSampleDone)
                                {
                                    bManPromptSampleDone = true;
                                    mAquManualSampleInsertForm.Close();
                                    mAquManualSampleInsertForm.Dispose();
                                }
                                mAquRunMonitorManual.MonitorSetSeqInactive(ManualSequence.ChangeSamples);
                                Application.DoEvents();
                                mbSampleQIsAborting = true;
                                msSampleQAbortReason = "User Aborted";
                                mAquRunMonitorManual.OnRxEvt_Abort(msSampleQAbortReason);
                                return false;
                            }
                        }

                        if (!bManPromptSampleDone)
                        {
                            DialogResult drPromptDone = mAquManualSampleInsertForm.DialogResult;
                            // Done or aborted...
                            if ((drPromptDone == DialogResult.OK) ||
                                (drPromptDone == DialogResult.Cancel))
                            {
                                bManPromptSampleDone = true;
                                mAquManualSampleInsertForm.Close();
                                mAquManualSampleInsertForm.Dispose();
                                mAquRunMonitorManual.MonitorSetSeqInactive(ManualSequence.ChangeSamples);
                                Application.DoEvents();

                                if (drPromptDone == DialogResult.Cancel)
                                {
                                    mbSampleQIsAborting = true;
                                    msSampleQAbortReason = "User Aborted";
                                    mAquRunMonitorManual.OnRxEvt_Abort(msSampleQAbortReason);
                                }
                            }
                        }

                        // Monitor delay Prompt
                        if (!bManPromptDelayDone)
                        {
                            dtCurrent = DateTime.Now;
                            TimeSpan tsDiff = dtCurrent - dtStart;

                            // The delay ends once the elapsed seconds reach the requested seconds;
                            // the monitor's delay indicator is then cleared.
                            if (tsDiff.TotalSeconds >= dRequestedDelaySecs)
                            {
                                bManPromptDelayDone = true;
                                mAquRunMonitorManual.MonitorSetSeqInactive(ManualSequence.Delay);
                                Application.DoEvents();
                            }
                        }
                    }
                }
                bReturn = true;
            }
            catch (Exception errPrompt)
            {
                // An exception, such as a null manual info object, yields false, which
                // SetupExperiment treats like a cancelled prompt.
                bReturn = false;
                string sTest = errPrompt.Message;
            }

            return bReturn;
        }

        #endregion

        #region === ToolTip / Utility Methods ===

        /// <summary>
        /// Records when the previous experiment finished; the Setup*Experiment methods call it at
        /// the start of each experiment step.
        /// </summary>
        public void SetEndOfExpTimestamp()
        {
            mdtLastExpEnd = DateTime.Now;
        }

        /// <summary>
        /// Builds the progress label written to the log, e.g. counter 2 with 5 remaining gives
        /// "Experiment 03 of 07 ". Injector and manual indices are shifted to start at 1, while
        /// sipper indices are shown as returned. An injector blank at index 0 becomes "[Blank 1 - "
        /// followed by the tray position and "]".
        /// </summary>
        public string GetSampleQExpInfoString()
        {
            string strError = "";

            int iTotalExperiments = mnExperimentCounterCurrent + mnExperimentCounterRemaining;
            string s1 = string.Format("Experiment {0} of {1} ",
                (mnExperimentCounterCurrent + 1).ToString("00"),
                iTotalExperiments.ToString("00"));

            if (mAlratoAquSampleQ.mSettingsScan.mbEnableAqualogSipper)
            {
                int nBlankIndex = -1;
                int nBlankCycleSampIndex = -1;
                int nChanIndex = -1;
                int nSipExpSampChanNum = -1;
                int nRepeatIndex = -1;
                bool bIsBlank = false;

                mAlratoAquSampleQ.mSipperParams.GetBlankSampleIndicesFromCurrentExp(
                    mnExperimentCounterCurrent, out nBlankIndex,
                    out nBlankCycleSampIndex, out nChanIndex, out nSipExpSampChanNum,
                    out nRepeatIndex, out bIsBlank);

                if (bIsBlank)
                {
                    strError = string.Format("[Blank {0}] ", nBlankIndex.ToString());
                }
                else
                {
                    strError = string.Format("[Blank {0}, Sample Cycle {1}, ",
                            nBlankIndex.ToString(), nBlankCycleSampIndex.ToString());
                    strError += string.Format("Chan. Index {0}, Chan. Num {1}, Repeat {2}]",
                        nChanIndex.ToString(), nSipExpSampChanNum.ToString(),
                        nRepeatIndex.ToString());
                }
            }
            else if (mAlratoAquSampleQ.mSettingsScan.mbEnableInjectorAutosampler)
            {
                int nBlankIndex = -1;
                int nSampleIndex = -1;
                int nInjRepeatIndex = -1;
                bool bIsBlank = false;

                mAlratoAquSampleQ.mInjectorParams.GetBlankSampleIndicesFromCurrentExp(
                    mnExperimentCounterCurrent, out nBlankIndex,
                    out nSampleIndex, out nInjRepeatIndex, out bIsBlank);

                nBlankIndex += 1;
                nSampleIndex += 1;

                if (bIsBlank)
                {
                    strError = string.Format("[Blank {0} - ",
                        nBlankIndex.ToString());
                }
                else
                {
                    strError = string.Format("[Blank {0}, Sample {1}, Repeat {2} - ",
                        nBlankIndex.ToString(), nSampleIndex.ToString(),
                        nInjRepeatIndex.ToString());
                }

                // Append info for tray config...
                string sTraySpot = mAlratoAquSampleQ.mInjectorParams.GetTrayVialStringFromIndices(
                    mnExperimentCounterCurrent);
                strError = strError + sTraySpot + "]";
            }
            else
            {
                int nBlankIndex = -1;
                int nSampleIndex = -1;
                int nRepeatIndex = -1;
                bool bIsBlank = false;

                mAlratoAquSampleQ.mManualParams.GetBlankSampleIndicesFromCurrentExp(
                    mnExperimentCounterCurrent, out nBlankIndex,
                    out nSampleIndex, out nRepeatIndex, out bIsBlank);

                nBlankIndex += 1;
                nSampleIndex += 1;

                if (bIsBlank)
                {
                    strError = string.Format("[Blank {0}]",
                        nBlankIndex.ToString());
                }
                else
                {
                    strError = string.Format("[Blank {0}, Sample {1}, Repeat {2}]",
                        nBlankIndex.ToString(), nSampleIndex.ToString(),
                        nRepeatIndex.ToString());
                }
            }

            string strRetVal = s1 + strError;
            return strRetVal;
        }
		
        #endregion

        #region === Post Experiment Export Methods ===

        /// <summary>
        /// Starts the export enumeration at index 0; GetNextExportItem moves one index on, and an
        /// item of -1 marks the end or an error.
        /// </summary>
        public void GetFirstExportItem(out int nExportItem, out object oParam)
        {
            mnExportItemIndex = 0;
            GetExportItem(mnExportItemIndex, out nExportItem, out oParam);
        }

        public void GetNextExportItem(out int nExportItem, out object oParam)
        {
            mnExportItemIndex++;
            GetExportItem(mnExportItemIndex, out nExportItem, out oParam);
        }

        /// <summary>
        /// Returns the export option at the given index, or -1 when the wrapper is not initialized,
        /// the option lookup reports no item, or it throws.
        /// </summary>
        private void GetExportItem(int nExportItemIndex, out int nExportItem, out object oParam)
        {
            bool bResult = false;

            int nIndexT = -1;
            object oParamT = null;

            if (!this.InitializeCheck())
            {
                nExportItem = nIndexT;
                oParam = oParamT;

                return;
            }

            try
            {
                bResult = mAlratoAquSampleQ.GetExportOption(nExportItemIndex, out nIndexT, out oParamT);

                if (bResult)
                {
                    nExportItem = nIndexT;
                    oParam = oParamT;

                    return;
                }
            }
            catch (Exception expOpErr)
            {
                bResult = false;

                string sError = string.Format("An error occurred in GetExportItem(){0}Error: {1}",
                    Environment.NewLine, expOpErr.Message);
                Trace.Write(sError + Environment.NewLine);

                if (mLogFile != null) mLogFile.WriteLineTimeStamp(sError);
            }

            nExportItem = -1;
            oParam = oParamT;
        }

        /// <summary>
        /// Reads the ACP export option; an exception is logged and reported as disabled.
        /// </summary>
        public bool IsExportContourPlotsEnabled()
        {
            bool bEnable = false;
            bool bTmp = false; ;

            try
            {
                mAlratoAquSampleQ.GetExportOptionParam(AquSampleQExportOpts.ACP, out bTmp);

                bEnable = bTmp;
            }
            catch (Exception expOpErr)
            {
                string sError = string.Format("An error occurred in IsExportContourPlotsEnabled(){0}Error: {1}",
                    Environment.NewLine, expOpErr.Message);
                Trace.Write(sError + Environment.NewLine);

                if (mLogFile != null) mLogFile.WriteLineTimeStamp(sError);
            }

            return bEnable;
        }

        /// <summary>
        /// The date-time file label applies only in manual mode; with the sipper or injector
        /// enabled it is always false.
        /// </summary>
        public bool IsUsingManualDateTimeFileLabel()
        {
            bool bUseLabel = false;

            try
            {
                if (mAlratoAquSampleQ != null &&
                    mAlratoAquSampleQ.mFileSettings != null &&
                    mAlratoAquSampleQ.mSettingsScan != null &&
                    !mAlratoAquSampleQ.mSettingsScan.mbEnableAqualogSipper &&
                    !mAlratoAquSampleQ.mSettingsScan.mbEnableInjectorAutosampler)
                {
                    bUseLabel = mAlratoAquSampleQ.mFileSettings.mbUseDateTimeFileLabel;
                }
            }
            catch (Exception labelErr)
            {
                string sError = string.Format("An error occurred in IsUsingManualDateTimeFileLabel(){0}Error: {1}",
                    Environment.NewLine, labelErr.Message);
                Trace.Write(sError + Environment.NewLine);

                if (mLogFile != null) mLogFile.WriteLineTimeStamp(sError);
            }

            return bUseLabel;
        }

        #endregion

        #region === Miscellaneous Methods ===

        /// <summary>
        /// The current data object loads the file and hands back a new one, which replaces it only
        /// when the load succeeded and the result is non-null; a failed load leaves the previous
        /// data and the loaded flag untouched.
        /// </summary>
        public bool AquSampleQLoad(string sAquFileName)
        {
            bool bLoad = false;

            ElnoNia aqSampQ = null;

            bLoad = mAlratoAquSampleQ.Load(sAquFileName, out aqSampQ);

            if (bLoad && aqSampQ != null)
            {
                bLoad = true;

                mAlratoAquSampleQ = aqSampQ;

                mbAquFileLoaded = bLoad;
            }
            else
            {
                bLoad = false;
            }

            return bLoad;
        }

        /// <summary>
        /// The data object saves itself to the given file; success marks the data as loaded.
        /// </summary>
        public bool AquSampleQSave(string sAquFileName)
        {
            bool bSaved = false;

            bSaved = mAlratoAquSampleQ.Save(sAquFileName, mAlratoAquSampleQ);

            if (bSaved)
            {
                mbAquFileLoaded = bSaved;
            }

            return bSaved;
        }

        #endregion

        #region === Log File Methods ===

        /// <summary>
        /// LOG FILE: Must be initialized at start of batch and at end...
        /// </summary>
        private void InitializeLogFile()
        {
            // The logger is created once and re-initialized for every first or resumed run. If the
            // destination folder check fails, it stays created but not re-initialized for this
            // run.
            if (mLogFile == null) mLogFile = new AqualogSampleQLogFile();

            // Check that paths exist...
            if (!mAlratoAquSampleQ.mFileSettings.VerifyDestinationFolderExists())
            {
                return;
            }

            string sFolder = mAlratoAquSampleQ.mFileSettings.msDestinationFolder;

            FileSettings fs = mAlratoAquSampleQ.mFileSettings;
            // With data streaming active and its archive folder present, the log goes into the
            // archive folder; the file name is appended directly, so either folder needs a
            // trailing separator.
            if (fs.mbActivateAqualogDataStream && Directory.Exists(fs.msAqualogDataStreamArchiveFolder))
            {
                sFolder = fs.msAqualogDataStreamArchiveFolder;
            }

            string sFile_0 = string.Format("{0}AqualogSampleQLog.txt", sFolder);

            mLogFile.Initialize(sFile_0);
        }

        #endregion

        #region === JYMIWrapper Post Processing Functions ===

        /// <param name="nOperationType">
        /// Values are: 
        /// 0: jyAdvanceProcessingTypeIntpl          
        /// 1: jyAdvanceProcessingTypeZeroIntpl
        /// 2: jyAdvanceProcessingTypeCorrectRam
        /// 3: jyAdvanceProcessingTypeCorrectSpec
        /// 4: jyAdvanceProcessingTypeCorrectABS
        /// 5: jyAdvanceProcessingTypeCorrectCcd
        /// 6: jyAdvanceProcessingTypeTransform
        /// 7: jyAdvanceProcessingTypeRelativeToMaxPeak
        /// 8: jyAdvanceProcessingTypeAbsToRMax
        /// 9: jyAdvanceProcessingTypeNormalized
        /// 10: jyAdvanceProcessingTypeCutExcitation
        /// 11: jyAdvanceProcessingTypeSetMaxIntensity
        /// 12: jyAdvanceProcessingTypeSetBaselines
        /// </param>
        public void GetFirstPostProcessingOperation(out int nOperationType, out object oParam1, out object oParam2)
        {
            // Starts the post-processing enumeration at index 0; GetNextPostProcessingOperation
            // moves one index on, and an operation type of -1 marks the end or an error.
            mnPostProcessOpIndex = 0;
            GetPostProcessingOperation(mnPostProcessOpIndex, out nOperationType, out oParam1, out oParam2);
        }

        public void GetNextPostProcessingOperation(out int nOperationType, out object oParam1, out object oParam2)
        {
            mnPostProcessOpIndex++;
            GetPostProcessingOperation(mnPostProcessOpIndex, out nOperationType, out oParam1, out oParam2);
        }

        /// <summary>
        /// Returns the post-processing operation at the given index with its two parameters, or -1
        /// when the wrapper is not initialized, no operation exists at that index, or the lookup
        /// throws.
        /// </summary>
        private void GetPostProcessingOperation(int nPostProcessOpIndex, out int nOperationType, out object oParam1, out object oParam2)
        {
            bool bResult = false;
            int nIndexT = -1;
            object oParamT1 = null;
            object oParamT2 = null;

            if (!this.InitializeCheck())
            {
                nOperationType = -1;
                oParam1 = oParamT1;
                oParam2 = oParamT2;

                return;
            }

            try
            {
                bResult = mAlratoAquSampleQ.GetPostProcessOption(nPostProcessOpIndex, out nIndexT, out oParamT1, out oParamT2);

                if (bResult)
                {
                    nOperationType = nIndexT;
                    oParam1 = oParamT1;
                    oParam2 = oParamT2;

                    return;
                }
            }
            catch (Exception ppErr)
            {
                bResult = false;

                string sError = string.Format("An error occurred in GetPostProcessingOperation(){0}Error: {1}",
                    Environment.NewLine, ppErr.Message);
                Trace.Write(sError + Environment.NewLine);

                if (mLogFile != null) mLogFile.WriteLineTimeStamp(sError);
            }

            nOperationType = -1;
            oParam1 = oParamT1;
            oParam2 = oParamT2;
        }

        /// <summary>
        /// Returns the interpolation step in nanometres when interpolation is enabled, otherwise 0.
        /// </summary>
        public double GetInterpolationStepValue()
        {
            double dStepValue = 0.00;

            InterpolationParams ip = mAlratoAquSampleQ.mInterpolParams;

            if (ip.mbEnabled)
            {
                dStepValue = ip.mdStepWavelenNm;
            }
            else
            {
                dStepValue = 0.00;
            }

            return dStepValue;
        }

        #endregion

        #region === Setup Methods ===

        /// <summary>
        /// Prepares a run and returns the run-method form's setup result cast to int, or 0 when the
        /// wrapper is missing, the SIPAT file load fails, the sipper or manual sequence build
        /// fails, or a sipper abort condition is found. Normally the form is shown modally; in
        /// SIPAT mode the file is loaded into it without a dialog. For Run or Resume results it
        /// adopts the form's data and DAQ objects, resets abort state, computes totals, builds
        /// sequences and opens the monitor for the enabled mode, wiring that monitor's abort event
        /// to the matching handler.
        /// </summary>
        public int Setup()
        {
            int nSetupResponse = 0;

            if (!this.InitializeCheck())
            {
                return nSetupResponse;
            }

            // Initialize this only once...
            if (mFormRunMethod == null)
            {
                mFormRunMethod = new AquSampleQRunMethodForm(mAlratoAquSampleQ, mMIWrapper, 
                    mDAQmx6212Sipper, mInjectorCtrl);
            }

            if (mbSIPATBypassUserPrompts)
            {
                // This attempts to set ptr & data in mFormRunMethod...
                if (!mFormRunMethod.SIPATLoadSampleQFile(msSIPATSampleQFile))
                {
                    nSetupResponse = 0;
                    return nSetupResponse;
                }
            }
            else
            {
                // Return result will be stored in mFormRunMethod.mSetupResult
                mFormRunMethod.ShowDialog();
            }

            // Refresh at this level - operations will be performed at this level
            mAlratoAquSampleQ = mFormRunMethod.mAlratoAquSampleQ;
            // From here on all sequencing uses the objects the form edited, replacing those from
            // Initialize or an earlier Setup.
            mDAQmx6212Sipper = mFormRunMethod.mDAQmx6212;
            // Set flag to ok
            mFormRunMethod.mbRunMethodFormHasLastSampleQFile = true;

            if (mFormRunMethod.mSetupResult == AquSampleQSetupResult.AquResume)
            {
                // A resume starts at the form's chosen index with the blank file recorded for it,
                // so samples before the next blank can still use the earlier blank.
                mnExperimentCounterCurrent = mFormRunMethod.ResumeIndex;
                msBlankFileCurrent = mFormRunMethod.ResumeBlankFile;
            }
            else if (mFormRunMethod.mSetupResult == AquSampleQSetupResult.AquRun)
            {
                mnExperimentCounterCurrent = 0;
            }

            if (mFormRunMethod.mSetupResult == AquSampleQSetupResult.AquRun ||
                mFormRunMethod.mSetupResult == AquSampleQSetupResult.AquResume)
            {
                // Marks both durations as not yet measured; the acquisition start methods test
                // samples for this exact value and substitute the blank duration.
                mdLastAcquisitionMinsBlank = 0.99999;
                mdLastAcquisitionMinsSample = 0.99999;

                mbHasSampleChanger = mFormRunMethod.HasSampleChanger;
                mnExpSamplePromptMax = mFormRunMethod.ScMaxPos;
                mbExpUsingExtTriggers = mAlratoAquSampleQ.mSettingsScan.mbExternalTriggerEnable;

                mAlratoAquSampleQ.CalculateTotalExperiments();

                msSampleQAbortReason = "";
                mbSampleQIsAborting = false;

                if (mAlratoAquSampleQ.mSettingsScan.mbEnableAqualogSipper)
                {
                    bool bOk = mAlratoAquSampleQ.mSipperParams.BuildSeqExpOpsSipper();

                    if (!bOk)
                    {
                        nSetupResponse = 0;
                        return nSetupResponse;
                    }

                    // An earlier monitor is disposed before the new one is made, so each Setup
                    // leaves one monitor and one abort subscription for the mode.
                    if (mAquRunMonitor != null)
                    {
                        mAquRunMonitor.Dispose();
                    }
                    mAquRunMonitor = new AquSampleQRunMonitor(mAlratoAquSampleQ, mDAQmx6212Sipper);
                    mAquRunMonitor.Show();

                    mAquRunMonitor.RaiseEvent_MonitorAbortDetected += new
                        AquSampleQRunMonitor.Event_MonitorAbortDetected(OnMonitorAbortDetected);

                    // The sipper is checked once more after the monitor is shown, so a power or
                    // leak condition stops the setup with 0.
                    if (DetectAbortCondition()) return nSetupResponse;
                }
                else if (mAlratoAquSampleQ.mSettingsScan.mbEnableInjectorAutosampler)
                {
                    // Create a new monitor now...
                    if (mAquRunMonitorInjector != null)
                    {
                        mAquRunMonitorInjector.Dispose();
                    }
                    mAquRunMonitorInjector = new AquSampleQRunMonitorInjector(mAlratoAquSampleQ, mInjectorCtrl);
                    mAquRunMonitorInjector.Show();
                    Application.DoEvents();

                    mAquRunMonitorInjector.RaiseEvent_MonitorAbortDetectedInjector += new
                        AquSampleQRunMonitorInjector.Event_MonitorAbortDetected(OnMonitorAbortDetectedInjector);
                }
                else
                {
                    bool bKineticMode = mAlratoAquSampleQ.mManualParams.mbSingleCellKinetics;

                    bool bOk = mAlratoAquSampleQ.mManualParams.BuildSeqExpOpsManual(
                        mAlratoAquSampleQ, mbHasSampleChanger, mnExpSamplePromptMax);

                    if (!bOk)
                    {
                        nSetupResponse = 0;
                        return nSetupResponse;
                    }

                    if (mAquRunMonitorManual != null)
                    {
                        mAquRunMonitorManual.Dispose();
                    }
                    mAquRunMonitorManual = new AquSampleQRunMonitorManual(mAlratoAquSampleQ);
					
                    if (!mbSIPATBypassUserPrompts)
                    {
                        mAquRunMonitorManual.Show();
                    }
					
                    // With external triggering, the monitor receives the wrapper's system
                    // interface so it can set up the trigger handling.
                    if (mMIWrapper != null && mAlratoAquSampleQ.mSettingsScan.mbExternalTriggerEnable)
                    {
                        // Set up triggering things...
                        IJYSystemAdvanced sysadv = mMIWrapper.GetSystemAdvanced();
                        mAquRunMonitorManual.SetExMonoForExternalTriggers(sysadv);
                    }

                    mAquRunMonitorManual.RaiseEvent_MonitorAbortDetectedManual += new
                        AquSampleQRunMonitorManual.Event_MonitorAbortDetected(OnMonitorAbortDetectedManual);
                }
            }

            // Return
            nSetupResponse = (int)mFormRunMethod.mSetupResult;
            return nSetupResponse;
        }

        #endregion

        #region === SIPAT Mode ===

        // SIPAT specific methods...

        // Called before setup...
        public bool SIPAT_SetupAndLoadSampleQFile(string sSampleQFilePathAndName)
        {
            // Runs Setup without prompts for the given file and treats a result of 1 as success.
            // It then fills the manual monitor for the current experiment, resets the prompt
            // position and runs the sample prompt step, which in this mode returns without
            // waiting. It uses the manual parameters and manual monitor only, so it needs manual
            // mode to be the enabled mode. Returns false when setup or the prompt step fails,
            // closing the manual monitor.
            bool bReturn = false;

            // Set SIPAT flags
            mbSIPATBypassUserPrompts = true;
            msSIPATSampleQFile = string.Copy(sSampleQFilePathAndName);

            // Call is same for normal and SIPAT modes...
            int nSetupFileLoadOk = this.Setup();

            // Check the setup result...
            if (nSetupFileLoadOk != 1)
            {
                if (mAquRunMonitorManual != null) mAquRunMonitorManual.Close();
                return false;
            }

            #region Setup the SIPAT monitor display

            // Assign monitor display values
            ManualParams mp = mAlratoAquSampleQ.mManualParams;
            mp.GetBlankSampleIndicesFromCurrentExp(mnExperimentCounterCurrent, out mnExpIndexBlank,
                out mnExpIndexSample, out mnExpIndexRepeat, out mbExpIsBlank);
            int nExpRow = mp.mnTotalSamplesAndBlanksInExp;
            mAquRunMonitorManual.SetCurrentExperiment(
                mnExperimentCounterCurrent + 1, nExpRow);

            int nBlankSize = mp.BlankGroups.Count;
            mAquRunMonitorManual.SetCurrentInfoBlank(
                mnExpIndexBlank, nBlankSize);

            BlankGroup bg = mp.BlankGroups[mnExpIndexBlank];

            InfoBlankSampleManual ibsm = mp.mlInfoBlankSampleManualTotal[mnExperimentCounterCurrent];

            // Create/update manual monitor...
            List<ManualSequence> lms = ibsm.mlManualSequences;
            mAquRunMonitorManual.SetSequenceList(lms);

            if (!ibsm.mbIsBlank)
            {
                int nSampleSize = bg.SampleGroups.Count;
                mAquRunMonitorManual.SetCurrentInfoSample(
                    mnExpIndexSample, nSampleSize);

                SampleGroup sg = null;
                int nRepeat = -1;

                if (mnExpIndexSample >= 0 &&
                    mnExpIndexSample < bg.SampleGroups.Count)
                {
                    sg = bg.SampleGroups[mnExpIndexSample];
                    nRepeat = (int)sg.munSampleRepeatCount;
                }

                mAquRunMonitorManual.mnExpIndexRepeat(mnExpIndexRepeat, nRepeat);
            }

            mnExpSamplePromptCurr = 0;
            // Manual sample prompt delay before BUT after blank or after sample ...
            if (!ManualSamplePromptDelay(ibsm))
            {
                // was cancelled
                mAquRunMonitorManual.Close();
                return bReturn;
            }
            #endregion

            bReturn = true;

            return bReturn;
        }

        // Called pre-execution...
        public bool SIPAT_IsCurrentSampleQRepeat()
        {
            // True for the second and later measurements of a sample, i.e. when the manual repeat
            // index is 1 or more.
            bool bReturn = false;
            int nExpIndexBlank = -1;
            int nExpIndexSample = -1;
            int nExpIndexRepeatSampLoop = -1;
            bool bExpIsBlank = false;

            mAlratoAquSampleQ.mManualParams.GetBlankSampleIndicesFromCurrentExp(
                mnExperimentCounterCurrent, out nExpIndexBlank, out nExpIndexSample,
                out nExpIndexRepeatSampLoop, out bExpIsBlank);

            if (nExpIndexRepeatSampLoop >= 1)
            {
                bReturn = true;
            }

            return bReturn;
        }

        // Called during while loop execution...
        public int SIPAT_SampleQExecuteCurrentQ()
        {
            // Returns 0 on every call.
            int nRunResult = 0;

            return nRunResult;
        }

        // Called after while loop completion...
        public void SIPAT_ExperimentComplete()
        {
            // Ends the current experiment in SIPAT mode: records the end time and acquisition
            // duration and advances the counter. The remaining count was computed before this
            // increment, so a value of 1 or less means the experiment just ended was the last and
            // the monitor is closed. Otherwise the monitor is filled for the next experiment using
            // local indices and the prompt step runs; the index fields and remaining count are
            // refreshed afterwards by SetupNextExperiment, which in this mode does not increment
            // again.
            SetEndOfExpTimestamp();
            AcquisitionEnd();

            mnExperimentCounterCurrent++;

            if (mnExperimentCounterRemaining <= 1)
            {
                mAquRunMonitorManual.Close();
            }
            else
            {
                // ===============================
                // Important - Prepare Next...
                // ===============================
                int nExpIndexBlank = -1;
                int nExpIndexSample = -1;
                int nExpIndexRepeatSampLoop = -1;
                bool bExpIsBlank = false;

                mAlratoAquSampleQ.mManualParams.GetBlankSampleIndicesFromCurrentExp(
                    mnExperimentCounterCurrent, out nExpIndexBlank, out nExpIndexSample,
                    out nExpIndexRepeatSampLoop, out bExpIsBlank);

                #region Setup the SIPAT monitor display

                // Assign monitor display values
                ManualParams mp = mAlratoAquSampleQ.mManualParams;
                int nExpRow = mp.mnTotalSamplesAndBlanksInExp;
                mAquRunMonitorManual.SetCurrentExperiment(
                    mnExperimentCounterCurrent + 1, nExpRow);

                int nBlankSize = mp.BlankGroups.Count;
                mAquRunMonitorManual.ClearRunType();
                mAquRunMonitorManual.SetCurrentInfoBlank(
                    nExpIndexBlank, nBlankSize);

                BlankGroup bg = mp.BlankGroups[nExpIndexBlank];

                InfoBlankSampleManual ibsm = mp.mlInfoBlankSampleManualTotal[mnExperimentCounterCurrent];

                // Create/update manual monitor...
                List<ManualSequence> lms = ibsm.mlManualSequences;
                mAquRunMonitorManual.SetSequenceList(lms);

                if (!ibsm.mbIsBlank)
                {
                    int nSampleSize = bg.SampleGroups.Count;
                    mAquRunMonitorManual.SetCurrentInfoSample(
                        nExpIndexSample, nSampleSize);

                    SampleGroup sg = null;
                    int nRepeat = -1;

                    if (nExpIndexSample >= 0 &&
                        nExpIndexSample < bg.SampleGroups.Count)
                    {
                        sg = bg.SampleGroups[nExpIndexSample];
                        nRepeat = (int)sg.munSampleRepeatCount;
                    }

                    mAquRunMonitorManual.mnExpIndexRepeat(nExpIndexRepeatSampLoop, nRepeat);
                }
                #endregion

                // Manual sample prompt delay before BUT after blank or after sample ...
                ManualSamplePromptDelay(ibsm);
            }
        }

        #endregion

        #region === Miscellaneous/Abort Methods ===

        /// <summary>
        /// Writes a saturation warning line to the log when one is open; nothing else changes.
        /// </summary>
        public void SetSaturationWarning()
        {
            if (mLogFile != null)
            {
                mLogFile.Write(Environment.NewLine);
                mLogFile.WriteTimeStamp("##### WARNING: CCD SATURATION OCCURRED #####");
            }
        }

        /// <summary>
        /// Logs the abort and stops the active hardware: in sipper mode pumps are stopped, the DAQ
        /// is shut down and the sipper abort handler runs with a null cause (reason "User Aborted",
        /// no message box); in injector mode the injector is aborted. All three monitors are then
        /// closed and cleared.
        /// </summary>
        public void SetAbortIndication()
        {
            if (mLogFile != null)
            {
                mLogFile.Write(Environment.NewLine);
                mLogFile.WriteTimeStamp("##### ABORT OCCURRED #####");
            }

            if (mAlratoAquSampleQ.mSettingsScan.mbEnableAqualogSipper)
            {
                mDAQmx6212Sipper.StopAllPumpOperations();
                mDAQmx6212Sipper.Shutdown();
                OnMonitorAbortDetected(null);
            }
            else if (mAlratoAquSampleQ.mSettingsScan.mbEnableInjectorAutosampler)
            {
                mInjectorCtrl.Abort();
            }

            // Close monitors...
            if (mAquRunMonitor != null)
            {
                mAquRunMonitor.Close();
                mAquRunMonitor.Dispose();
                mAquRunMonitor = null;
            }

            if (mAquRunMonitorManual != null)
            {
                mAquRunMonitorManual.Close();
                mAquRunMonitorManual.Dispose();
                mAquRunMonitorManual = null;
            }

            if (mAquRunMonitorInjector != null)
            {
                mAquRunMonitorInjector.Close();
                mAquRunMonitorInjector.Dispose();
                mAquRunMonitorInjector = null;
            }
        }

        public delegate void CallbackMonitorAbortDetected(string sAbortCause);

        /// <summary>
        /// Handles a sipper abort: records the reason, stops the pumps and waits with no timeout
        /// until the pump reports off, then sets the aborting flag. During acquisition the
        /// experiment is stopped; otherwise the batch is marked cancelled. A non-null cause is
        /// shown in a message box on the default desktop and closes the monitor; a null cause means
        /// a user abort and leaves the monitor open.
        /// </summary>
        public void OnMonitorAbortDetected(string sAbortCause)
        {
            if (sAbortCause == null)
            {
                msSampleQAbortReason = "User Aborted";
            }
            else
            {
                msSampleQAbortReason = string.Copy(sAbortCause);
            }

            mDAQmx6212Sipper.StopAllPumpOperations();

            // Try to detect that we've stopped pump operation before proceeding
            while (mDAQmx6212Sipper.PumpOn == true)
            {
                Thread.Sleep(50);
                Application.DoEvents();
            }

            mbSampleQIsAborting = true;
            Application.DoEvents();
            Thread.Sleep(50);
            Application.DoEvents();

            // Sipper Abort ...
            if (mAquRunMonitor != null &&
                mAquRunMonitor.CurrentSequence == SipperSequence.Acquisition)
            {
                if (mExperimentAdv != null)
                {
                    // Cancel does not operate directly with RegisterBatchInstrumentAdvise
                    // Stop causes monitor notification of Cancelled etc...
                    mExperimentAdv.Stop();
                }
            }
            else
            {
                if (mBatchInterface != null)
                {
                    // This controls abort of SampleQ loop
                    mBatchInterface.SetBatchCanceled(true);
                }

                Application.DoEvents();
            }

            if (sAbortCause != null)
            {
                string sAbortOcc = "Aborting due to the following Sipper Error Condition.";
                sAbortOcc = sAbortOcc + Environment.NewLine + Environment.NewLine;
                sAbortOcc += sAbortCause;
                MessageBox.Show(sAbortOcc, "Error Condition",
                    MessageBoxButtons.OK, MessageBoxIcon.Stop,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }

            if (mLogFile != null)
            {
                string sAbortOcc = string.Format("##### ABORTING: {0} #####",
                    msSampleQAbortReason);
                mLogFile.Write(Environment.NewLine);
                mLogFile.WriteTimeStamp(sAbortOcc);
            }

            // Close the monitor window
            if (mAquRunMonitor != null && sAbortCause != null)
            {
                mAquRunMonitor.Close();
                mAquRunMonitor.Dispose();
                mAquRunMonitor = null;
            }
        }

        /// <summary>
        /// From the IMC_Monitor_ManualDataAcqv2 project - had issues with event callback.
        /// This synchronous callback is from AquSampleQRunMonitorManual and works better.
        /// </summary>
        /// <param name="sAbortCause"></param>
        public void OnMonitorAbortDetectedManual(string sAbortCause)
        {
            // Handles a manual-mode abort: while waiting for a trigger the experiment is cancelled
            // and stopped and the batch cancelled, while acquiring it is stopped, and otherwise
            // only the batch is cancelled. The manual monitor is always closed here, whatever the
            // cause.
            if (sAbortCause == null)
            {
                msSampleQAbortReason = "User Aborted";
            }
            else
            {
                msSampleQAbortReason = string.Copy(sAbortCause);
            }

            mbSampleQIsAborting = true;

            Application.DoEvents();
            Thread.Sleep(50);
            Application.DoEvents();

            // Manual Abort ...
            if (mAquRunMonitorManual != null &&
                (mAquRunMonitorManual.CurrentSequence == ManualSequence.AcquisitionBlank ||
                mAquRunMonitorManual.CurrentSequence == ManualSequence.AcquisitionSample ||
                mAquRunMonitorManual.CurrentSequence == ManualSequence.WaitingForTriggerBlank ||
                mAquRunMonitorManual.CurrentSequence == ManualSequence.WaitingForTriggerSample))
            {
                if(mAquRunMonitorManual.CurrentSequence == ManualSequence.WaitingForTriggerBlank ||
                    mAquRunMonitorManual.CurrentSequence == ManualSequence.WaitingForTriggerSample)
                {
                    if (mBatchInterface != null)
                    {
                        mExperimentAdv.Cancel();
                        mExperimentAdv.Stop();
                        mBatchInterface.SetBatchCanceled(true);
                    }
                    Application.DoEvents();
                }

                if (mExperimentAdv != null)
                {
                    // Cancel does not operate directly with RegisterBatchInstrumentAdvise
                    // Stop causes monitor notification of Cancelled etc...
                    mExperimentAdv.Stop();
                }
            }
            else
            {
                if (mBatchInterface != null)
                {
                    // This controls abort of SampleQ loop
                    mBatchInterface.SetBatchCanceled(true);
                }
                Application.DoEvents();
            }

            // Log
            if (mLogFile != null)
            {
                string sAbortOcc = string.Format("##### ABORTING: {0} #####",
                    msSampleQAbortReason);
                mLogFile.Write(Environment.NewLine);
                mLogFile.WriteTimeStamp(sAbortOcc);
            }

            // Close the monitor window
            if (mAquRunMonitorManual != null)
            {
                mAquRunMonitorManual.Close();
                mAquRunMonitorManual.Dispose();
                mAquRunMonitorManual = null;
            }
        }

        /// <summary>
        /// Handles an injector abort: the injector is aborted before the flag is set. During
        /// acquisition or the last needle wash the experiment is cancelled and stopped and the
        /// batch cancelled; in other states only the batch is cancelled. A non-null cause is shown
        /// to the user and closes the monitor.
        /// </summary>
        public void OnMonitorAbortDetectedInjector(string sAbortCause)
        {
            if (sAbortCause == null)
            {
                msSampleQAbortReason = "User Aborted";
            }
            else
            {
                msSampleQAbortReason = string.Copy(sAbortCause);
            }

            mInjectorCtrl.Abort();

            mbSampleQIsAborting = true;
            Application.DoEvents();
            Thread.Sleep(50);
            Application.DoEvents();

            // Injector Abort ...
            if (mAquRunMonitorInjector != null &&
                (mAquRunMonitorInjector.CurrentSequence == InjectorSequence.AcquisitionBlank ||
                mAquRunMonitorInjector.CurrentSequence == InjectorSequence.AcquisitionSample ||
                mAquRunMonitorInjector.CurrentSequence == InjectorSequence.WashNeedleLastBlank ||
                mAquRunMonitorInjector.CurrentSequence == InjectorSequence.WashNeedleLastSample))
            {
                if (mBatchInterface != null)
                {
                    mExperimentAdv.Cancel();
                    mExperimentAdv.Stop();
                    mBatchInterface.SetBatchCanceled(true);
                }
                Application.DoEvents();

                if (mExperimentAdv != null)
                {
                    // Cancel does not operate directly with RegisterBatchInstrumentAdvise
                    // Stop causes monitor notification of Cancelled etc...
                    mExperimentAdv.Stop();
                }
            }
            else
            {
                if (mBatchInterface != null)
                {
                    // This controls abort of SampleQ loop
                    mBatchInterface.SetBatchCanceled(true);
                }

                Application.DoEvents();
            }

            if (sAbortCause != null)
            {
                string sAbortOcc = "Aborting due to the following Error Condition.";
                sAbortOcc = sAbortOcc + Environment.NewLine + Environment.NewLine;
                sAbortOcc += sAbortCause;
                MessageBox.Show(sAbortOcc, "Error Condition",
                    MessageBoxButtons.OK, MessageBoxIcon.Stop,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }

            // Log
            if (mLogFile != null)
            {
                string sAbortOcc = string.Format("##### ABORTING: {0} #####",
                    msSampleQAbortReason);
                mLogFile.Write(Environment.NewLine);
                mLogFile.WriteTimeStamp(sAbortOcc);
            }

            // Close the monitor window
            if (mAquRunMonitorInjector != null && sAbortCause != null)
            {
                mAquRunMonitorInjector.Close();
                mAquRunMonitorInjector.Dispose();
                mAquRunMonitorInjector = null;
            }
        }

        /// <summary>
        /// Runs the initial rinse, clean, clean rinse and drain cycle.
        /// </summary>
        private void SipperOpRCRW()
        {
            // Each enabled stage marks the monitor active with its minutes, runs the pump step,
            // returns on an abort condition and then marks the stage inactive; the drain stage
            // always runs. An exception ends the remaining stages without being logged.
            try
            {
                double dMin = 0.00;

                // Check abort condition...
                if (DetectAbortCondition())
                {
                    return;
                }

                // SampleRinse...
                if (mAlratoAquSampleQ.mSipperParams.mbSampleRinseEnable)
                {
                    dMin = mAlratoAquSampleQ.mSipperParams.mdSampleRinseMins;
                    mAquRunMonitor.MonitorSetSeqActive(SipperSequence.SampleRinse, dMin);
                    SipperOpCleanWater(dMin);

                    if (DetectAbortCondition())
                    {
                        return;
                    }

                    mAquRunMonitor.MonitorSetSeqInactive(SipperSequence.SampleRinse);
                }

                // Cleaner...
                if (mAlratoAquSampleQ.mSipperParams.mbCleanEnable)
                {
                    dMin = mAlratoAquSampleQ.mSipperParams.mdCleanMins;
                    mAquRunMonitor.MonitorSetSeqActive(SipperSequence.Cleaner, dMin);
                    SipperOpCleaner(dMin);

                    if (DetectAbortCondition())
                    {
                        return;
                    }

                    mAquRunMonitor.MonitorSetSeqInactive(SipperSequence.Cleaner);
                }

                // CleanRinse...
                if (mAlratoAquSampleQ.mSipperParams.mbCleanRinseEnable)
                {
                    dMin = mAlratoAquSampleQ.mSipperParams.mdCleanRinseMins;
                    mAquRunMonitor.MonitorSetSeqActive(SipperSequence.CleanerRinse, dMin);
                    SipperOpCleanWater(mAlratoAquSampleQ.mSipperParams.mdCleanRinseMins);

                    if (DetectAbortCondition())
                    {
                        return;
                    }

                    mAquRunMonitor.MonitorSetSeqInactive(SipperSequence.CleanerRinse);
                }

                // DrainPostClean...
                dMin = mAlratoAquSampleQ.mSipperParams.mdDrainMins;
                mAquRunMonitor.MonitorSetSeqActive(SipperSequence.DrainPostClean, dMin);
                SipperOpDrain();

                if (DetectAbortCondition())
                {
                    return;
                }

                mAquRunMonitor.MonitorSetSeqInactive(SipperSequence.DrainPostClean);
            }
            catch (Exception errs)
            {
                string sErr = errs.Message;
            }
        }

        /// <summary>
        /// Runs the post-experiment sipper steps in list order, checking for an abort before each
        /// one. An empty or null list throws, which SetupNextExperiment logs. Each step's exception
        /// is contained so later steps still run. Fill and acquisition entries are skipped because
        /// SipperFillBlankSample and AcquisitionStartSipper perform them during SetupExperiment.
        /// </summary>
        public void SipperPostExpOps(SipperSequenceList ssl)
        {
            double dMin = 0.00;

            if (ssl == null || ssl.mlSipperSeqExpOps == null || ssl.mlSipperSeqExpOps.Count <= 0)
            {
                string sMsg = "The SipperSequenceList contained no operations. ";
                sMsg += "No Sipper operations will be performed.";
                throw new Exception(sMsg);
            }

            foreach (SipperSequence ss in ssl.mlSipperSeqExpOps)
            {
                try
                {
                    // Check abort condition...
                    if (DetectAbortCondition())
                    {
                        return;
                    }

                    switch (ss)
                    {
                        case SipperSequence.SampleRinse:
                            if (mAlratoAquSampleQ.mSipperParams.mbSampleRinseEnable)
                            {
                                dMin = mAlratoAquSampleQ.mSipperParams.mdSampleRinseMins;
                                mAquRunMonitor.MonitorSetSeqActive(ss, dMin);

                                SipperOpCleanWater(dMin);

                                if (DetectAbortCondition())
                                {
                                    return;
                                }

                                mAquRunMonitor.MonitorSetSeqInactive(ss);
                            }
                            break;
                        case SipperSequence.Cleaner:
                            if (mAlratoAquSampleQ.mSipperParams.mbCleanEnable)
                            {
                                dMin = mAlratoAquSampleQ.mSipperParams.mdCleanMins;
                                mAquRunMonitor.MonitorSetSeqActive(ss, dMin);

                                SipperOpCleaner(dMin);

                                if (DetectAbortCondition())
                                {
                                    return;
                                }

                                mAquRunMonitor.MonitorSetSeqInactive(ss);
                            }
                            break;
                        case SipperSequence.CleanerRinse:
                            if (mAlratoAquSampleQ.mSipperParams.mbCleanRinseEnable)
                            {
                                dMin = mAlratoAquSampleQ.mSipperParams.mdCleanRinseMins;
                                mAquRunMonitor.MonitorSetSeqActive(ss, dMin);

                                SipperOpCleanWater(mAlratoAquSampleQ.mSipperParams.mdCleanRinseMins);

                                if (DetectAbortCondition())
                                {
                                    return;
                                }

                                mAquRunMonitor.MonitorSetSeqInactive(ss);
                            }
                            break;
                        case SipperSequence.FillDeionizedWater:
                            if (mAlratoAquSampleQ.mSipperParams.mbFillDeionizedWaterEnable)
                            {
                                dMin = mAlratoAquSampleQ.mSipperParams.mdFillDeionizedWaterMins;
                                mAquRunMonitor.MonitorSetSeqActive(ss, dMin);

                                SipperOpFillDeionizedWater();

                                if (DetectAbortCondition())
                                {
                                    return;
                                }

                                mAquRunMonitor.MonitorSetSeqInactive(ss);
                            }
                            break;
                        case SipperSequence.Wait:
                            if (mAlratoAquSampleQ.mSipperParams.mbWaitEnable)
                            {
                                dMin = mAlratoAquSampleQ.mSipperParams.mdWaitMins;
                                mAquRunMonitor.MonitorSetSeqActive(ss, dMin);

                                SipperOpWait(mAlratoAquSampleQ.mSipperParams.mdWaitMins);

                                // The wait step checks only the flag, since the timed wait itself
                                // does not test the sipper's error inputs.
                                if (mbSampleQIsAborting) return;

                                mAquRunMonitor.MonitorSetSeqInactive(ss);
                            }
                            break;
                        case SipperSequence.DrainPostAcq:
                        case SipperSequence.DrainPostClean:
                        case SipperSequence.DrainPostDeionWat:
                            dMin = mAlratoAquSampleQ.mSipperParams.mdDrainMins;
                            mAquRunMonitor.MonitorSetSeqActive(ss, dMin);

                            SipperOpDrain();

                            if (DetectAbortCondition())
                            {
                                return;
                            }

                            mAquRunMonitor.MonitorSetSeqInactive(ss);
                            break;
                        case SipperSequence.None:
                        case SipperSequence.FillBlank:
                        case SipperSequence.FillSample:
                        case SipperSequence.FillStablization:
                        case SipperSequence.Acquisition:
                        default:
                            // Ignore sipper operations for this explicit call
                            break;
                    }
                }
                catch (Exception loopErr)
                {
                    string sError = loopErr.Message;
                }

            }
        }

        /// <summary>
        /// Fills the cell for the current experiment: a blank runs the clean water pump for the
        /// fill-blank minutes, while a sample runs the sample pump on the given channel for the
        /// fill-sample minutes. An optional timed stabilization wait follows. Each stage returns
        /// early on abort, leaving that stage marked active on the monitor.
        /// </summary>
        public void SipperFillBlankSample(bool bExpIsBlank, int nIndexChan)
        {
            double dMin = 0.00;

            mAquRunMonitor.MonitorSetSampleBlankLabel(bExpIsBlank, nIndexChan);

            if (DetectAbortCondition())
            {
                return;
            }

            if (bExpIsBlank)
            {
                dMin = mAlratoAquSampleQ.mSipperParams.mdFillBlankMins;
                mAquRunMonitor.MonitorSetSeqActive(SipperSequence.FillBlank, dMin);
                SipperOpCleanWater(dMin);

                if (DetectAbortCondition())
                {
                    return;
                }

                mAquRunMonitor.MonitorSetSeqInactive(SipperSequence.FillBlank);
            }
            else
            {
                dMin = mAlratoAquSampleQ.mSipperParams.mdFillSampleMins;
                mAquRunMonitor.MonitorSetSeqActive(SipperSequence.FillSample, dMin);
                SipperOpFillSample(nIndexChan, dMin);

                if (DetectAbortCondition())
                {
                    return;
                }

                mAquRunMonitor.MonitorSetSeqInactive(SipperSequence.FillSample);
            }

            if (mAlratoAquSampleQ.mSipperParams.mbFillStabilizationEnable)
            {
                dMin = mAlratoAquSampleQ.mSipperParams.mdFillStabilizationMins;
                mAquRunMonitor.MonitorSetSeqActive(SipperSequence.FillStablization, dMin);
                SipperOpStabilization(dMin);

                if (mbSampleQIsAborting)
                {
                    return;
                }

                mAquRunMonitor.MonitorSetSeqInactive(SipperSequence.FillStablization);
            }
        }

        /// <summary>
        /// Picks the expected minutes (the blank duration stands in for samples until one has been
        /// timed), stamps the start time and marks the monitor as acquiring. The abort check's
        /// result is not used, but a detected condition still runs the abort handler.
        /// </summary>
        public void AcquisitionStartSipper(bool bExpIsBlank, int nIndexSample)
        {
            double dMins = 0.00;

            if (bExpIsBlank)
            {
                dMins = mdLastAcquisitionMinsBlank;
            }
            else
            {
                // For first try for sample, use blank values...
                if (mdLastAcquisitionMinsSample == 0.99999)
                {
                    mdLastAcquisitionMinsSample = mdLastAcquisitionMinsBlank;
                }
                dMins = mdLastAcquisitionMinsSample;
            }

            mdtAcquisitionStart = DateTime.Now;
            mAquRunMonitor.MonitorSetSeqActive(SipperSequence.Acquisition, dMins);

            DetectAbortCondition();
        }

        /// <summary>
        /// Stops the monitor timers and stores the elapsed acquisition time in the blank or sample
        /// field chosen by mbExpIsBlank, so it has to run before the indices advance. Example: an
        /// acquisition started 750 seconds earlier stores 12.5 minutes. Timer failures are
        /// contained so the duration is still recorded.
        /// </summary>
        public void AcquisitionEnd()
        {
            // Stop mAquRunMonitor timers if active
            try
            {
                if (mAquRunMonitor != null)
                {
                    mAquRunMonitor.StopAcquisitionTimer();
                }
            }
            catch(Exception acqErr)
            {
                string sTest = acqErr.Message;
            }

            mdtAcquisitionEnd = DateTime.Now;

            TimeSpan tsDiff = mdtAcquisitionEnd - mdtAcquisitionStart;
            if (mbExpIsBlank)
            {
                mdLastAcquisitionMinsBlank = tsDiff.TotalMinutes;
            }
            else
            {
                mdLastAcquisitionMinsSample = tsDiff.TotalMinutes;
            }

            try
            {
                // Stop mAquRunMonitorManual timers if active
                if (mAquRunMonitorManual != null)
                {
                    mAquRunMonitorManual.StopAcquisitionTimer();
                    mAquRunMonitorManual.SetAcquisitionEnd(mdtAcquisitionEnd);
                }
            }
            catch (Exception manErr)
            {
                string sTest = manErr.Message;
            }
        }

        #endregion

        #region === Cleaning/Fluidics/Etc ===

        /// <summary>
        /// Converts minutes to seconds (1.5 becomes 90), skips zero or negative durations, starts
        /// the clean water pump at medium speed and polls PumpOn every 100 ms with no timeout until
        /// the pump stops; exceptions are shown in a message box rather than passed on.
        /// </summary>
        private void SipperOpCleanWater(double dDurationMin)
        {
            try
            {
                // Note, sipper control measures in seconds...
                double dDurationSec = dDurationMin;
                dDurationSec *= 60.00;

                // Bypass zero length operations...
                if (dDurationSec <= 0)
                {
                    return;
                }

                DAQmx6212PumpOperation dop = DAQmx6212PumpOperation.CleanWater;
                DAQmx6212PumpSpeed dps = DAQmx6212PumpSpeed.Medium;
                DAQmx6212SampleChangerChan chan = DAQmx6212SampleChangerChan.None;
                mDAQmx6212Sipper.StartSipperOperation(dop, dps, dDurationSec, chan);

                // Monitor the pump and wait for it to stop
                bool bIsPuming = true;
                while (bIsPuming)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);

                    bIsPuming = mDAQmx6212Sipper.PumpOn;
                }

                bIsPuming = false;

            }
            catch (Exception cleanErr)
            {
                MessageBox.Show("Exception: " + cleanErr.Message + Environment.NewLine +
                    "Occurred in SipperOpCleanWater()",
                    "Exception Occurred", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Channels 1 to 4 map to sample changer values 0 to 3 by casting channel − 1, e.g. channel
        /// 3 becomes value 2; any other number pumps with no channel selected. Timing, polling and
        /// error handling match SipperOpCleanWater.
        /// </summary>
        private void SipperOpFillSample(int nIndexSampleChan, double dDurationMin)
        {
            try
            {
                // Note, sipper control measures in seconds...
                double dDurationSec = dDurationMin;
                dDurationSec *= 60.00;

                // Bypass zero length operations...
                if (dDurationSec <= 0)
                {
                    return;
                }

                DAQmx6212PumpOperation dop = DAQmx6212PumpOperation.Sample;
                DAQmx6212PumpSpeed dps = DAQmx6212PumpSpeed.Medium;
                DAQmx6212SampleChangerChan chan = DAQmx6212SampleChangerChan.None;

                if (nIndexSampleChan >= 1 && nIndexSampleChan <= 4)
                {
                    chan = (DAQmx6212SampleChangerChan)(nIndexSampleChan - 1);
                }

                mDAQmx6212Sipper.StartSipperOperation(dop, dps, dDurationSec, chan);

                // Monitor the pump and wait for it to stop
                bool bIsPuming = true;
                while (bIsPuming)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);

                    bIsPuming = mDAQmx6212Sipper.PumpOn;
                }

                bIsPuming = false;

            }
            catch (Exception SipperOpCleanWaterErr)
            {
                MessageBox.Show("Exception: " + SipperOpCleanWaterErr.Message + Environment.NewLine +
                    "Occurred in SipperOpFillSample()",
                    "Exception Occurred", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// A purely timed wait that pumps messages every 100 ms; it checks no abort flag or error
        /// input, so an abort only takes effect after it finishes.
        /// </summary>
        private void SipperOpStabilization(double dDurationMin)
        {
            DateTime dtStart = DateTime.Now;
            DateTime dtNow = DateTime.Now;
            double dWatTime = dDurationMin;
            dWatTime *= 60.00;
            TimeSpan dtDiff = dtNow - dtStart;

            while (dtDiff.TotalSeconds < dWatTime)
            {
                Application.DoEvents();
                Thread.Sleep(100);

                dtNow = DateTime.Now;
                dtDiff = dtNow - dtStart;
            }
        }

        /// <summary>
        /// Same pump-and-poll pattern as SipperOpCleanWater, using the cleaner pump operation.
        /// </summary>
        private void SipperOpCleaner(double dDurationMin)
        {
            try
            {
                // Note, sipper control measures in seconds...
                double dDurationSec = dDurationMin;
                dDurationSec *= 60.00;

                // Bypass zero length operations...
                if (dDurationSec <= 0)
                {
                    return;
                }

                DAQmx6212PumpOperation dop = DAQmx6212PumpOperation.Cleaner;
                DAQmx6212PumpSpeed dps = DAQmx6212PumpSpeed.Medium;
                DAQmx6212SampleChangerChan chan = DAQmx6212SampleChangerChan.None;
                mDAQmx6212Sipper.StartSipperOperation(dop, dps, dDurationSec, chan);

                // Monitor the pump and wait for it to stop
                bool bIsPuming = true;
                while (bIsPuming)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);

                    bIsPuming = mDAQmx6212Sipper.PumpOn;
                }

                bIsPuming = false;

            }
            catch (Exception cleanErr)
            {
                MessageBox.Show("Exception: " + cleanErr.Message + Environment.NewLine +
                    "Occurred in SipperOpCleaner()",
                    "Exception Occurred", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Timed wait identical to the stabilization wait, used for the wait step between
        /// experiments.
        /// </summary>
        private void SipperOpWait(double dDurationMin)
        {
            DateTime dtStart = DateTime.Now;
            DateTime dtNow = DateTime.Now;
            double dWatTime = dDurationMin;
            dWatTime *= 60.00;
            TimeSpan dtDiff = dtNow - dtStart;

            while (dtDiff.TotalSeconds < dWatTime)
            {
                Application.DoEvents();
                Thread.Sleep(100);

                dtNow = DateTime.Now;
                dtDiff = dtNow - dtStart;
            }
        }

        /// <summary>
        /// Checks its own enable flag and takes its duration from the sipper settings, then pumps
        /// with the clean water operation using the same polling pattern.
        /// </summary>
        private void SipperOpFillDeionizedWater()
        {
            try
            {
                // Skip operation if not enabled
                if (!mAlratoAquSampleQ.mSipperParams.mbFillDeionizedWaterEnable)
                {
                    return;
                }

                // Note, sipper control measures in seconds...
                double dDurationSec = mAlratoAquSampleQ.mSipperParams.mdFillDeionizedWaterMins;
                dDurationSec *= 60.00;

                // Bypass zero length operations...
                if (dDurationSec <= 0)
                {
                    return;
                }

                DAQmx6212PumpOperation dop = DAQmx6212PumpOperation.CleanWater;
                DAQmx6212PumpSpeed dps = DAQmx6212PumpSpeed.Medium;
                DAQmx6212SampleChangerChan chan = DAQmx6212SampleChangerChan.None;
                mDAQmx6212Sipper.StartSipperOperation(dop, dps, dDurationSec, chan);

                // Monitor the pump and wait for it to stop
                bool bIsPuming = true;
                while (bIsPuming)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);

                    bIsPuming = mDAQmx6212Sipper.PumpOn;
                }

                bIsPuming = false;

            }
            catch (Exception waterErr)
            {
                MessageBox.Show("Exception: " + waterErr.Message + Environment.NewLine +
                    "Occurred in SipperOpFillDeionizedWater()",
                    "Exception Occurred", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
		
        /// <summary>
        /// Takes the drain minutes from the sipper settings and runs the drain pump operation with
        /// the same polling pattern.
        /// </summary>
        private void SipperOpDrain()
        {
            try
            {
                // Note, sipper control measures in seconds...
                double dDurationSec = mAlratoAquSampleQ.mSipperParams.mdDrainMins;
                dDurationSec *= 60.00;

                // Bypass zero length operations...
                if (dDurationSec <= 0)
                {
                    return;
                }

                DAQmx6212PumpOperation dop = DAQmx6212PumpOperation.Drain;
                DAQmx6212PumpSpeed dps = DAQmx6212PumpSpeed.Medium;
                DAQmx6212SampleChangerChan chan = DAQmx6212SampleChangerChan.None;
                mDAQmx6212Sipper.StartSipperOperation(dop, dps, dDurationSec, chan);

                // Monitor the pump and wait for it to stop
                bool bIsPuming = true;
                while (bIsPuming)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);

                    bIsPuming = mDAQmx6212Sipper.PumpOn;
                }

                bIsPuming = false;

            }
            catch (Exception drainErr)
            {
                MessageBox.Show("Exception: " + drainErr.Message + Environment.NewLine +
                    "Occurred in SipperOpDrain()",
                    "Exception Occurred", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Takes the fill-blank minutes from the sipper settings and pumps with the clean water
        /// operation, the same pump SipperFillBlankSample uses for blanks.
        /// </summary>
        private void SipperOpFillBlank()
        {
            try
            {
                // Note, sipper control measures in seconds...
                double dDurationSec = mAlratoAquSampleQ.mSipperParams.mdFillBlankMins;
                dDurationSec *= 60.00;

                // Bypass zero length operations...
                if (dDurationSec <= 0)
                {
                    return;
                }

                DAQmx6212PumpOperation dop = DAQmx6212PumpOperation.CleanWater;
                DAQmx6212PumpSpeed dps = DAQmx6212PumpSpeed.Medium;
                DAQmx6212SampleChangerChan chan = DAQmx6212SampleChangerChan.None;
                mDAQmx6212Sipper.StartSipperOperation(dop, dps, dDurationSec, chan);

                // Monitor the pump and wait for it to stop
                bool bIsPuming = true;
                while (bIsPuming)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);

                    bIsPuming = mDAQmx6212Sipper.PumpOn;
                }

                bIsPuming = false;

            }
            catch (Exception cleanErr)
            {
                MessageBox.Show("Exception: " + cleanErr.Message + Environment.NewLine +
                    "Occurred in SipperOpFillBlank()",
                    "Exception Occurred", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        #endregion

        #region === Error Condition Methods ===

        /// <summary>
        /// Pumps messages, then checks the sipper's error state. Active conditions are joined with
        /// commas, e.g. a power failure and leak sensor 1 give "Sipper Power Failure, Leak Sensor 1
        /// Active". With a monitor open the text is displayed and the sipper abort handler runs,
        /// setting the aborting flag; without one only a message box is shown. Returns true for an
        /// error state or when the aborting flag is already set.
        /// </summary>
        private bool DetectAbortCondition()
        {
            bool bReturn = false;

            Application.DoEvents();

            if (mDAQmx6212Sipper.ErrorStateActive)
            {
                string sTypes = "";

                if (mDAQmx6212Sipper.SipperPowerFail)
                {
                    if (sTypes.Length > 0)
                    {
                        sTypes += ", ";
                    }
                    sTypes += "Sipper Power Failure";
                }
                if (mDAQmx6212Sipper.ExternalContactUserSwitchActive)
                {
                    if (sTypes.Length > 0)
                    {
                        sTypes += ", ";
                    }
                    sTypes += "External Contact Switch Active";
                }
                if (mDAQmx6212Sipper.LeakSensor1Active)
                {
                    if (sTypes.Length > 0)
                    {
                        sTypes += ", ";
                    }
                    sTypes += "Leak Sensor 1 Active";
                }
                if (mDAQmx6212Sipper.LeakSensor2Active)
                {
                    if (sTypes.Length > 0)
                    {
                        sTypes += ", ";
                    }
                    sTypes += "Leak Sensor 2 Active";
                }
                if (mDAQmx6212Sipper.LeakSensorAqualogActive)
                {
                    if (sTypes.Length > 0)
                    {
                        sTypes += ", ";
                    }
                    sTypes += "Aqualog Leak Sensor Active";
                }
                if (mDAQmx6212Sipper.FuseCheck1Active)
                {
                    if (sTypes.Length > 0)
                    {
                        sTypes += ", ";
                    }
                    sTypes += "Fuse 1 Blown";
                }
                if (mDAQmx6212Sipper.FuseCheck2Active)
                {
                    if (sTypes.Length > 0)
                    {
                        sTypes += ", ";
                    }
                    sTypes += "Fuse 2 Blown";
                }

                bReturn = true;
                if (mAquRunMonitor != null)
                {
                    mAquRunMonitor.DisplayAbortingError(sTypes);
                    Application.DoEvents();
                    OnMonitorAbortDetected(sTypes);
                }
                else
                {
                    string sAbortOcc = "Aborting due to the following Sipper error condition.";
                    sAbortOcc = sAbortOcc + Environment.NewLine + Environment.NewLine;
                    sAbortOcc += sTypes;
                    MessageBox.Show(sAbortOcc, "Aborting",
                            MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            if (mbSampleQIsAborting)
            {
                bReturn = true;
            }

            return bReturn;
        }

        /// <summary>
        /// True unless the sipper reports a power failure.
        /// </summary>
        private bool DetectPowerOnCondition()
        {
            if (mDAQmx6212Sipper.SipperPowerFail)
            {
                return false;
            }

            return true;
        }

        #endregion
    }
}
