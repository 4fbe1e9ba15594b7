/*
 * Shows the progress of a manually stepped Sample Q run. Outside code reports each step (change
 * samples, delay, waiting for trigger, blank or sample acquisition) through MonitorSetSeqActive
 * and MonitorSetSeqInactive. The form highlights the matching indicator label, which it always
 * reaches through that label's Tag. A timer (100 or 300 ms per step) measures elapsed time from
 * mdtSeqStartTime and feeds OnRxEvt_OperationProgressChanged. While waiting, it also watches the
 * excitation mono found by SetExMonoForExternalTriggers to detect the trigger and switch to
 * acquiring. SetSequenceList supplies the list that SetSeqIndicatorsInactive walks, window
 * placement and top-most state are saved in application settings, and Abort raises
 * RaiseEvent_MonitorAbortDetectedManual.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using NationalInstruments;
using NationalInstruments.DAQmx;

using QuavaDex;
using JYCONFIGBROWSERCOMPONENTLib;
using JYMIWRAPPERLib;
using BeltaDex;
using TalsaNix;

namespace EvraNix
{
    public partial class AquSampleQRunMonitorManual : Form
    {
        #region  Data
        /// ***********************************************************************
        /// Data
        /// ***********************************************************************
        public ElnoNia mAlratoAquSampleQ;
        /// <summary>
        /// Set only by SetExMonoForExternalTriggers. While it is null, waiting-for-trigger steps
        /// are turned straight into acquisition steps.
        /// </summary>
        public TalsaNix.IJYMonoReqd moIJYSysReqdExMono;


        /// <summary>
        /// These replace the designer progress bars, which stay hidden, so the bar can carry custom
        /// text. mCpbTotalOper shows the overall cycle count and mCpbCurrentOper the timing of the
        /// active step.
        /// </summary>
        CustomProgressBar                   mCpbTotalOper;
        CustomProgressBar                   mCpbCurrentOper;

        // Sequences
        private List<ManualSequence>        mCurrentSequenceList;       // The ordered list of sequences
        /// <summary>
        /// The step that the timer and the progress handler branch on. MonitorSetSeqActive sets it,
        /// and the tick handler advances it from a waiting step to the matching acquisition step.
        /// </summary>
        private ManualSequence              mCurrentSequence;
        /// <summary>
        /// Tooltip text of the active indicator, used as the prefix of the current bar's text, for
        /// example "Blank Acquisition - 12.3".
        /// </summary>
        private String                      msCurrentManSeqOperation;

        // Timing for sequences
        private double                      mdDurationMilliSecsLastAcq;
        /// <summary>
        /// Start of the active step; elapsed time is always measured from here. It is reset again
        /// when an acquisition actually begins after a trigger.
        /// </summary>
        private DateTime                    mdtSeqStartTime;
        private ToolTip                     mToolTipSeq;

        // For Run Monitor Screen number and Screen location
        private int mnScreenNum;
        /// <summary>
        /// The screen corner the window is pinned to. Bottom corners also make the warning strip
        /// grow and shrink the window upward.
        /// </summary>
        private ScreenLocation mScreenLoc;
        /// <summary>
        /// Height of the warning strip, measured by SetLabelWarningIndicator as the Abort button's
        /// Y minus the warning label's Y.
        /// </summary>
        private int mnErrorIndicatorHeightDiff;

        // External Mono trigger
        List<double> mdlExtTriggerMonoWL;
        /// <summary>
        /// Next slot to write in the five-slot ring of recent wavelength readings.
        /// </summary>
        int mnExtTriggerMonoWLCurrent;
        /// <summary>
        /// Becomes true once the mono reads the same value five times inside the start window. The
        /// next reading below the window then counts as the trigger.
        /// </summary>
        bool mbExtTriggerWaiting;
        /// <summary>
        /// Bounds of the start window set by InitializeExtTiggerFlags; a reading must lie strictly
        /// between them.
        /// </summary>
        double mdExtTriggerWlStartHi;
        double mdExtTriggerWlStartLo;

        #endregion

        /// ***********************************************************************
        /// Constructors
        /// ***********************************************************************
        public AquSampleQRunMonitorManual(ElnoNia oAlratoAquSampleQ)
        {
            // InitializeComponent must run first, since the lines below read the designer
            // controls' positions and sizes.
            InitializeComponent();

            mAlratoAquSampleQ = oAlratoAquSampleQ;

            // Set Screen Num and Screen Location
            mnScreenNum = 0;
            mScreenLoc = ScreenLocation.BottomRight;

            // Setup the Indicators and Counters
            //
            progressBarTotalExp.Visible = false;
            // The custom bar takes the hidden bar's exact bounds inside the same group box, so it
            // occupies the designed spot.
            mCpbTotalOper = new CustomProgressBar();
            mCpbTotalOper.DisplayStyle = ProgressBarDisplayText.CustomText;
            this.groupBoxTotalSampleQCycles.Controls.Add(mCpbTotalOper);
            mCpbTotalOper.SetBounds(progressBarTotalExp.Location.X, progressBarTotalExp.Location.Y, progressBarTotalExp.Width, progressBarTotalExp.Height);
            mCpbTotalOper.Value = 0;

            progressBar2.Visible = false;
            mCpbCurrentOper = new CustomProgressBar();
            mCpbCurrentOper.DisplayStyle = ProgressBarDisplayText.CustomText;
            this.groupBoxCurrentSipperCycle.Controls.Add(mCpbCurrentOper);
            mCpbCurrentOper.SetBounds(progressBar2.Location.X, progressBar2.Location.Y, progressBar2.Width, progressBar2.Height);
            mCpbCurrentOper.Value = 0;

            // External Mono wavelengths
            double dExMonoError = -5555;
            // Five slots are filled with -5555. The stability check needs all five to equal the
            // current reading, so at least five readings must be stored before the trigger can
            // arm.
            mdlExtTriggerMonoWL = new List<double>();
            mdlExtTriggerMonoWL.Add(dExMonoError);
            mdlExtTriggerMonoWL.Add(dExMonoError);
            mdlExtTriggerMonoWL.Add(dExMonoError);
            mdlExtTriggerMonoWL.Add(dExMonoError);
            mdlExtTriggerMonoWL.Add(dExMonoError);
            mbExtTriggerWaiting = false;
            mnExtTriggerMonoWLCurrent = 0;
            mdExtTriggerWlStartHi = 0;
            mdExtTriggerWlStartLo = 0;

            // 59999 ms is the acquisition length used until SetAcquisitionEnd records one.
            // OnRxEvt_OperationProgressChanged compares the bar maximum with 59999 to decide
            // whether to show a remaining time.
            mdDurationMilliSecsLastAcq = 59999;
            msCurrentManSeqOperation = "";

            mCurrentSequence = ManualSequence.None;
            mCurrentSequenceList = null;
            mdtSeqStartTime = DateTime.Now;
        }

        /// <summary>
        /// The setter changes only the field, with no indicator, bar or timer update.
        /// </summary>
        public ManualSequence CurrentSequence
        {
            get { return mCurrentSequence; }
            set { mCurrentSequence = value; }
        }

        #region  Initializing
        /// ***********************************************************************
        /// Initializing
        /// ***********************************************************************
        private void AquSampleQRunMonitor_Load(object sender, EventArgs e)
        {
            // Indicators are greyed, the window is placed from settings, and the counters are
            // cleared before the menu handlers are attached. Because of that order, selecting the
            // location combo item in SetupScreenAttributes does not re-enter SetScreenLocation.
            ResetAllSequenceControlsToDisabled();
            SetupScreenAttributes();
            SetRunType();

            this.tscbRunMonLocation.SelectedIndexChanged += new EventHandler(tscbRunMonLocation_SelectedIndexChanged);
            this.tsmiRunMonTopMost.CheckedChanged += new EventHandler(tsmiRunMonTopMost_CheckedChanged);
            this.tsmiRunMonTopMost.Click += new EventHandler(tsmiRunMonTopMost_Click);

            mToolTipSeq = new ToolTip(); 
            // Hides the warning strip at start, measuring its height and shrinking the window by
            // it; with the designer layout that is 189 - 164 = 25 pixels.
            SetLabelWarningIndicator(null);
        }

        /// <summary>
        /// Switches the acquisition indicator between blank (light green, black text) and sample
        /// (dark green, white text). It edits the colors and tooltip held in the label's Tag, so
        /// they apply when the indicator is next set active, while the label text changes at once.
        /// Any failure is swallowed.
        /// </summary>
        public void MonitorSetSampleBlankLabel(bool bExpIsBlank, int nIndexChan)
        {
            try
            {
                Object oSeqToControl = null;

                oSeqToControl = labelActiveAcquisition.Tag;

                // Only a tag of exactly ManualControlIndicatorInfo is used; a null tag or a
                // derived type makes the call a no-op.
                if (oSeqToControl == null || oSeqToControl.GetType() != typeof(ManualControlIndicatorInfo))
                    return;

                ManualControlIndicatorInfo ciibToSet = (ManualControlIndicatorInfo)oSeqToControl;

                if (bExpIsBlank)
                {
                    ciibToSet.mColorBackActive = Color.LightGreen;
                    ciibToSet.mColorForeActive = Color.Black;
                    ciibToSet.msToolTipText = "Blank Acquisition";
                    labelActiveAcquisition.Text = "Blank Acq.";
                }
                else
                {
                    ciibToSet.mColorBackActive = Color.DarkGreen;
                    ciibToSet.mColorForeActive = Color.White;
                    ciibToSet.msToolTipText = "Sample Acquisition";
                    labelActiveAcquisition.Text = "Sample Acq.";
                }

                labelActiveAcquisition.Refresh();
            }
            catch (Exception)
            {
            }
        } // END MonitorSetSampleBlankLabel()


        /// <summary>
        /// Marks step ms as active: it chooses the indicator, sets its colors, warning text and
        /// start time, then arms the progress timer for dDurationMin minutes. A duration of zero or
        /// less leaves the timer as it was.
        /// </summary>
        public void MonitorSetSeqActive(ManualSequence ms, double dDurationMin)
        {
            try
            {
                int nTimerMilliSecs = 100;
                Object oSeqToControl = null;
                Boolean bSetIndicatorColors = false;
                Color backColor =   Color.DarkGreen;
                Color foreColor =   Color.White;

                // A delay keeps the other indicators as they are; every other step first greys all
                // indicators in the sequence list.
                if (ms != ManualSequence.Delay)
                    SetSeqIndicatorsInactive();

                // Without an Ex mono for external triggers, move directly to acquisition for Blank and Sample
                if (moIJYSysReqdExMono == null)
                {
                    // The remapped step is what gets stored and displayed, so the waiting cases
                    // below are only reached when a mono was found.
                    if (ms == ManualSequence.WaitingForTriggerBlank)
                        ms = ManualSequence.AcquisitionBlank;
                    else if (ms == ManualSequence.WaitingForTriggerSample)
                        ms = ManualSequence.AcquisitionSample;
                }

                mCurrentSequence = ms;

                switch (ms)
                {
                    // ChangeSamples also shows the warning strip, which MonitorSetSeqInactive
                    // hides again for this step only.
                    case ManualSequence.ChangeSamples:
                        {
                            oSeqToControl = labelChangeSamplePrompt.Tag;
                            SetLabelWarningIndicator("Please Change Samples");
                        }
                        break;

                    // A delay leaves bSetIndicatorColors false, so the indicator keeps the active
                    // colors its tag already holds.
                    case ManualSequence.Delay:
                        {
                            mdtSeqStartTime = DateTime.Now;
                            oSeqToControl = labelActiveDelay.Tag;
                        }
                        break;

                    // The current bar is cleared because no time is measured until the trigger.
                    // The start window and wavelength history are reset for a fresh detection.
                    case ManualSequence.WaitingForTriggerBlank:
                        {
                            mCpbCurrentOper.CustomText = "";
                            mCpbCurrentOper.Value = 0;

                            SetLabelWarningIndicator("Waiting for Trigger");
                            // Waiting and acquisition steps poll every 300 ms; change-sample and
                            // delay steps keep the 100 ms default.
                            nTimerMilliSecs = 300;
                            oSeqToControl = labelActiveAcquisition.Tag;
                            mdtSeqStartTime = DateTime.Now;
                            bSetIndicatorColors = true;
                            backColor = Color.LightGreen;
                            foreColor = Color.Black;

                            InitializeExtTiggerFlags();
                        }
                        break;

                    case ManualSequence.AcquisitionBlank:
                        {
                            nTimerMilliSecs = 300;
                            oSeqToControl = labelActiveAcquisition.Tag;
                            mdtSeqStartTime = DateTime.Now;
                            bSetIndicatorColors = true;
                            backColor = Color.LightGreen;
                            foreColor = Color.Black;
                        }
                        break;

                    case ManualSequence.WaitingForTriggerSample:
                        {
                            mCpbCurrentOper.CustomText = "";
                            mCpbCurrentOper.Value = 0;

                            SetLabelWarningIndicator("Waiting for Trigger");
                            nTimerMilliSecs = 300;
                            oSeqToControl = labelActiveAcquisition.Tag;
                            mdtSeqStartTime = DateTime.Now;
                            bSetIndicatorColors = true;
                            backColor = Color.DarkGreen;
                            foreColor = Color.White;

                            InitializeExtTiggerFlags();
                        }
                        break;

                    case ManualSequence.AcquisitionSample:
                        {
                            nTimerMilliSecs = 300;
                            oSeqToControl = labelActiveAcquisition.Tag;
                            mdtSeqStartTime = DateTime.Now;
                            bSetIndicatorColors = true;
                            backColor = Color.DarkGreen;
                            foreColor = Color.White;
                        }
                        break;

                    // Any other step, including None, returns after mCurrentSequence is updated
                    // but before any indicator, text or timer change.
                    default:
                        return;
                }

                // Cleared first so that a step whose label carries no indicator object shows no
                // earlier step's prefix.
                msCurrentManSeqOperation = "";
                if (oSeqToControl != null && oSeqToControl.GetType() == typeof(ManualControlIndicatorInfo))
                {
                    ManualControlIndicatorInfo ciibToSet = (ManualControlIndicatorInfo)oSeqToControl;
                    if (bSetIndicatorColors)
                    {
                        ciibToSet.mColorBackActive = backColor;
                        ciibToSet.mColorForeActive = foreColor;
                    }

                    // The waiting text overrides the label text and tooltip. The tick handler
                    // restores the acquisition text when the trigger fires.
                    if (ms == ManualSequence.WaitingForTriggerBlank || ms == ManualSequence.WaitingForTriggerSample)
                    {
                        ciibToSet.msToolTipText = "Waiting for Trigger";
                        ciibToSet.mLabel.Text = "Waiting Trigger";
                    }

                    ciibToSet.SetControlActive();
                    // Read back from the indicator so the progress text starts with the same words
                    // as its tooltip.
                    msCurrentManSeqOperation = ciibToSet.GetToolTipText();
                }

                // Lets the newly coloured label repaint before the caller continues its own work
                // on this thread.
                Application.DoEvents();

                // Converts minutes to milliseconds: 1.5 min becomes 90000 ms, which becomes the
                // bar maximum and, for a delay, the time the tick counts down from.
                double dDurMilliSecs = dDurationMin * 60.0 * 1000.0;

                if(dDurMilliSecs <= 0)
                    return;

                mCpbCurrentOper.Value = 0;
                mCpbCurrentOper.Maximum = (int)dDurMilliSecs;
                mTimerOperationProgress.Interval = nTimerMilliSecs;
                mTimerOperationProgress.Enabled = true;
            }
            catch (Exception)
            {
            }
        } // END MonitorSetSeqActive()

        /// <summary>
        /// Disarms the trigger and builds a start window 0.14 nm wide around the scan's high
        /// excitation wavelength; for 350 nm a reading must fall between 349.93 and 350.07.
        /// Refilling the history with -5555 means five new readings are needed before it can arm
        /// again.
        /// </summary>
        private void InitializeExtTiggerFlags()
        {
            mbExtTriggerWaiting = false;
            mnExtTriggerMonoWLCurrent = 0;
            mdExtTriggerWlStartHi = mAlratoAquSampleQ.mSettingsScan.mdExWavelengthNmHigh + 0.07;
            mdExtTriggerWlStartLo = mAlratoAquSampleQ.mSettingsScan.mdExWavelengthNmHigh - 0.07;

            for (int x = 0; x < mdlExtTriggerMonoWL.Count; x++)
            {
                mdlExtTriggerMonoWL[x] = -5555;
            }
        }


        /// <summary>
        /// Greys the indicator for step ms, then either hides the warning strip for ChangeSamples
        /// or clears the current bar for any other step, including None.
        /// </summary>
        public void MonitorSetSeqInactive(ManualSequence ms)
        {
            try
            {
                Object oSeqToControl = null;

                switch (ms)
                {
                    case ManualSequence.ChangeSamples:
                        {
                            oSeqToControl = labelChangeSamplePrompt.Tag;
                        }
                        break;

                    case ManualSequence.Delay:
                        {
                            oSeqToControl = labelActiveDelay.Tag;
                        }
                        break;

                    case ManualSequence.WaitingForTriggerBlank:
                    case ManualSequence.AcquisitionBlank:
                        {
                            oSeqToControl = labelActiveAcquisition.Tag;
                        }
                        break;

                    case ManualSequence.WaitingForTriggerSample:
                    case ManualSequence.AcquisitionSample:
                        {
                            oSeqToControl = labelActiveAcquisition.Tag;
                        }
                        break;

                    case ManualSequence.None:
                    default:
                        break;
                }

                if (oSeqToControl != null && oSeqToControl.GetType() == typeof(ManualControlIndicatorInfo))
                {
                    ManualControlIndicatorInfo ciibToSet = (ManualControlIndicatorInfo)oSeqToControl;
                    ciibToSet.SetControlInactive(null);
                }

                if (ms == ManualSequence.ChangeSamples)
                    SetLabelWarningIndicator(null);
                else
                {
                    mCpbCurrentOper.CustomText = "";
                    mCpbCurrentOper.Value = 0;
                }

                this.Refresh();
            }
            catch (Exception)
            {
            }
        } // END MonitorSetSeqInactive()

        /// <summary>
        /// Walks every device of the system and keeps a monochromator whose configuration
        /// classification is one of four excitation kinds. If several match, the last one wins, and
        /// an exception while classifying a mono clears any earlier match. A null system leaves no
        /// mono, so later waiting steps go straight to acquisition.
        /// </summary>
        public void SetExMonoForExternalTriggers(QuavaDex.IJYSystemAdvanced oJySysAdv)
        {
            moIJYSysReqdExMono = null;

            if (oJySysAdv == null)
                return;

            // Loop through the Ex and Em monos to get Config Browser Defaults
            TalsaNix.jyDeviceType oJyDeviceType;
            TalsaNix.IJYSystemReqd oIJYSysReqd = null;
            oJySysAdv.GetFirstDevice(out oIJYSysReqd);
            // The walk ends when GetNextDevice hands back null.
            while (oIJYSysReqd != null)
            {
                try
                {
                    oJyDeviceType = oIJYSysReqd.DeviceType;
                    if (oJyDeviceType == jyDeviceType.MONO)
                    {
                        TalsaNix.IJYMonoReqd oIJYReqdMono = (TalsaNix.IJYMonoReqd)oIJYSysReqd;
                        QuavaDex.IJYConfigEngine oCfgEng = null;
                        try
                        {
                            // Get the Config Classification String
                            object osEng = oJySysAdv.GetEngineRef(QuavaDex.jyEngineTypes.CFG_ENG);
                            // A continue here still passes through the outer finally, so the walk
                            // advances to the next device instead of repeating this one.
                            if (osEng == null)
                                continue;

                            oCfgEng = (QuavaDex.IJYConfigEngine)osEng;

                            jyConfigDeviceClassification jyCfgDevClass = oCfgEng.GetConfigClassificationForDevice(oIJYSysReqd);

                            // Only these four classifications count; a mono with any other
                            // classification is skipped.
                            if (jyCfgDevClass == jyConfigDeviceClassification.MONO_EX ||
                                jyCfgDevClass == jyConfigDeviceClassification.MONO_EM_EX ||
                                jyCfgDevClass == jyConfigDeviceClassification.NIR_MONO_EMEX ||         // NIR Mono
                                jyCfgDevClass == jyConfigDeviceClassification.MONO_EX_OVEN)
                            { 
                                moIJYSysReqdExMono = oIJYReqdMono;
                            }
                        }
                        catch (Exception exc)
                        {
                            moIJYSysReqdExMono = null;
                            string s = exc.Message;
                        }
                    }
                }
                catch (Exception ex)
                {
                    string s = ex.Message;
                }
                finally
                {
                    // Placed in finally so that every exit from the body, including an exception,
                    // moves on to the next device.
                    oJySysAdv.GetNextDevice(out oIJYSysReqd);
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread at each timer interval. It computes elapsed and remaining time for
        /// the active step and stops the timer once a delay or change-sample step has no time left.
        /// While waiting, it checks the mono for a trigger, then passes both times to
        /// OnRxEvt_OperationProgressChanged.
        /// </summary>
        private void mTimerOperationProgress_Tick(object sender, EventArgs e)
        {
            try
            {
                double dDuration = 0;
                double dLeft = 0;

                // Acquisition time left is counted against the last measured acquisition length;
                // for example 59999 ms minus 12000 ms elapsed leaves 47999 ms.
                if (mCurrentSequence == ManualSequence.AcquisitionBlank || mCurrentSequence == ManualSequence.AcquisitionSample)
                {
                    DateTime dtNow = DateTime.Now;
                    TimeSpan tsDuration = dtNow - mdtSeqStartTime;
                    dDuration = tsDuration.TotalMilliseconds;
                    dLeft = mdDurationMilliSecsLastAcq - dDuration;
                }
                else if(mCurrentSequence == ManualSequence.Delay)
                {
                    // A delay counts down from the bar maximum set by MonitorSetSeqActive.
                    DateTime dtNow = DateTime.Now;
                    TimeSpan tsDuration = dtNow - mdtSeqStartTime;
                    dDuration = tsDuration.TotalMilliseconds;
                    dLeft = mCpbCurrentOper.Maximum - dDuration;
                }

                // Waiting and change-sample steps never compute a time, so they always arrive here
                // with 0.
                if (dLeft <= 0)
                {
                    // Acquisition and waiting steps keep the timer running past zero. The text
                    // therefore keeps updating while an acquisition runs beyond its measured
                    // length, and while waiting, which has no end time.
                    if(mCurrentSequence != ManualSequence.AcquisitionBlank && 
                        mCurrentSequence != ManualSequence.AcquisitionSample &&
                         mCurrentSequence != ManualSequence.WaitingForTriggerBlank &&
                          mCurrentSequence != ManualSequence.WaitingForTriggerSample)
                        mTimerOperationProgress.Enabled = false;

                    dLeft = 0;
                }

                try
                {
                    if (moIJYSysReqdExMono != null)
                    {
                        if (mCurrentSequence == ManualSequence.WaitingForTriggerBlank || mCurrentSequence == ManualSequence.WaitingForTriggerSample)
                        {
                            double dMonoWlCurrent = -7777;
                            object oMonoWL = moIJYSysReqdExMono.GetCurrentWavelength();
                            // The unboxing cast needs the returned object to hold a double.
                            // Anything else throws into the inner catch, and this tick's trigger
                            // check is skipped.
                            dMonoWlCurrent = (double)oMonoWL;

                            // The List of WL's is only 5 elements
                            if(mnExtTriggerMonoWLCurrent >= mdlExtTriggerMonoWL.Count)
                                mnExtTriggerMonoWLCurrent = 0;

                            // Overwrites the oldest reading, so the five slots hold the last five
                            // ticks, 1.5 s at the 300 ms interval.
                            mdlExtTriggerMonoWL[mnExtTriggerMonoWLCurrent++] = dMonoWlCurrent;

                            if (!mbExtTriggerWaiting)
                            {
                                // When within range of the Ex WL and stable, enter trigger condition
                                if (dMonoWlCurrent > mdExtTriggerWlStartLo && dMonoWlCurrent < mdExtTriggerWlStartHi)
                                {
                                    // Exact equality on all five readings means the mono must
                                    // report the identical value five ticks in a row before
                                    // arming.
                                    Boolean bWlSame = true;
                                    foreach (double dWlCurrent in mdlExtTriggerMonoWL)
                                    {
                                        if (dWlCurrent != dMonoWlCurrent)
                                        {
                                            bWlSame = false;
                                            break;
                                        }
                                    }

                                    if (bWlSame)
                                        mbExtTriggerWaiting = true;
                                }
                            }
                            else
                            {
                                // Different WL again trigger now acquiring
                                if (dMonoWlCurrent < mdExtTriggerWlStartLo)
                                {
                                    // Only a drop below the lower bound fires. A reading above the
                                    // window while armed keeps waiting.
                                    Object oSeqToControl = null;
                                    String sToolTip = "";
                                    String sControlText = "";

                                    // Elapsed acquisition time starts at the trigger, not at the
                                    // start of waiting.
                                    mdtSeqStartTime = DateTime.Now;
                                    SetLabelWarningIndicator(null);

                                    if (mCurrentSequence == ManualSequence.WaitingForTriggerBlank)
                                    {
                                        mCurrentSequence = ManualSequence.AcquisitionBlank;
                                        oSeqToControl = labelActiveAcquisition.Tag;
                                        sControlText = "Blank Acq.";
                                        sToolTip = "Blank Acquisition";
                                    }
                                    else if (mCurrentSequence == ManualSequence.WaitingForTriggerSample)
                                    {
                                        mCurrentSequence = ManualSequence.AcquisitionSample;
                                        oSeqToControl = labelActiveAcquisition.Tag;
                                        sControlText = "Sample Acq.";
                                        sToolTip = "Sample Acquisition";
                                    }

                                    if (oSeqToControl != null && oSeqToControl.GetType() == typeof(ManualControlIndicatorInfo))
                                    {
                                        ManualControlIndicatorInfo ciibToSet = (ManualControlIndicatorInfo)oSeqToControl;
                                        ciibToSet.mLabel.Text = sControlText;
                                        ciibToSet.msToolTipText = sToolTip;
                                        msCurrentManSeqOperation = sToolTip;
                                        labelActiveAcquisition.Text = sControlText;

                                        ciibToSet.SetControlActive();
                                        // Re-entering MonitorSetSeqActive with the acquisition
                                        // step greys the other indicators and rearms the bar. It
                                        // uses the last acquisition length converted back to
                                        // minutes, 59999 / 60000 of a minute before any
                                        // measurement.
                                        MonitorSetSeqActive(mCurrentSequence, mdDurationMilliSecsLastAcq / 60000.0);
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ej)
                {
                    string s = ej.Message;
                }

                // While waiting, both times are still 0, so only the step text with zero elapsed
                // time is shown.
                OnRxEvt_OperationProgressChanged(dDuration, dLeft);
            }
            catch (Exception ex)
            {
                // Errors outside the trigger check are shown in a message box; the timer itself
                // stays enabled.
                MessageBox.Show("Exception: " + ex.Message + Environment.NewLine + "Occurred in mTimerOperationProgress_Tick()", 
                    "Exception Occurred", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        } // END mTimerOperationProgress_Tick()

        private delegate void CallbackOperationProgressChanged(double dCompletedTimeMilliSecs, double dRemainingTimeMilliSecs);
        /// <summary>
        /// Writes the text and position of the current-step bar. Called from another thread, it
        /// re-invokes itself on the UI thread with a blocking Invoke.
        /// </summary>
        public void OnRxEvt_OperationProgressChanged(double dCompletedTimeMilliSecs, double dRemainingTimeMilliSecs)
        {
            if (groupBoxCurrentSipperCycle.InvokeRequired)
            {
                CallbackOperationProgressChanged d = new CallbackOperationProgressChanged(OnRxEvt_OperationProgressChanged);
                this.Invoke(d, new object[] { dCompletedTimeMilliSecs, dRemainingTimeMilliSecs });
                return;
            }

            // When Acquiring, show the timing of the acquisition
            if (mCurrentSequence == ManualSequence.AcquisitionBlank ||
                 mCurrentSequence == ManualSequence.AcquisitionSample ||
                 mCurrentSequence == ManualSequence.WaitingForTriggerBlank ||
                 mCurrentSequence == ManualSequence.WaitingForTriggerSample)
            {
                string sMessageText = msCurrentManSeqOperation;

                // " - 10.0 secs (Remain: 13:45.0)";
                sMessageText += " - ";

                TimeSpan tsDuration = new TimeSpan(0, 0, 0, 0, (int)dCompletedTimeMilliSecs);
                // The bar maximum equals 59999 when no measured acquisition length was used, and
                // then no remaining time is shown. For example 75300 ms elapsed shows "Blank
                // Acquisition - 01:15.3".
                if (mCpbCurrentOper.Maximum == 59999)
                {
                    if (tsDuration.TotalHours >= 1)
                        sMessageText += tsDuration.ToString("h\\:mm\\:ss\\.f");
                    else if (tsDuration.TotalMinutes >= 1)
                        sMessageText += tsDuration.ToString("mm\\:ss\\.f");
                    else
                        sMessageText += tsDuration.ToString("ss\\.f");
                }
                else
                {
                    if (tsDuration.TotalHours >= 1)
                        sMessageText += tsDuration.ToString("h\\:mm\\:ss\\.f");
                    else if (tsDuration.TotalMinutes >= 1)
                        sMessageText += tsDuration.ToString("mm\\:ss\\.f");
                    else
                        sMessageText += tsDuration.ToString("ss\\.f");

                    // Remaining time appears only while positive, so an acquisition running past
                    // its measured length shows elapsed time alone.
                    if (dRemainingTimeMilliSecs > 0)
                    {
                        sMessageText += " (Remain: ";

                        TimeSpan tsRemain = new TimeSpan(0, 0, 0, 0, (int)dRemainingTimeMilliSecs);
                        if (tsRemain.TotalHours >= 1)
                            sMessageText += tsRemain.ToString("h\\:mm\\:ss\\.f");
                        else if (tsRemain.TotalMinutes >= 1)
                            sMessageText += tsRemain.ToString("mm\\:ss\\.f");
                        else
                            sMessageText += tsRemain.ToString("ss\\.f");

                        sMessageText += ")";
                    }
                }

                mCpbCurrentOper.CustomText = sMessageText;

                // Elapsed time past the maximum wraps so the bar cycles within its range: with a
                // maximum of 60000, 130000 ms becomes 70000 and then 10000.
                while (dCompletedTimeMilliSecs > mCpbCurrentOper.Maximum)
                    dCompletedTimeMilliSecs -= mCpbCurrentOper.Maximum;

                mCpbCurrentOper.Value = (int)dCompletedTimeMilliSecs;
            }
            else  // Delay
            {
                // Every non-acquisition step comes here. Within the maximum, times are shown in
                // seconds with one decimal: 2500 ms elapsed and 27500 ms left give "Delay - 2.5
                // (Remain: 27.5)".
                if (dCompletedTimeMilliSecs <= mCpbCurrentOper.Maximum)
                {
                    double dCompletedSecs = dCompletedTimeMilliSecs / 1000.0;
                    double dRemainingSecs = dRemainingTimeMilliSecs / 1000.0;
                    string sMessageText = string.Format("{0} - ", msCurrentManSeqOperation);
                    sMessageText += dCompletedSecs.ToString("N01");
                    sMessageText += " (Remain: ";
                    sMessageText += dRemainingSecs.ToString("N01");
                    sMessageText += ")";

                    mCpbCurrentOper.CustomText = sMessageText;
                    mCpbCurrentOper.Value = (int)dCompletedTimeMilliSecs;
                }
                else
                {
                    // Past the maximum, the bar is held full and labelled completed. For a delay,
                    // its indicator is also greyed without waiting for the caller's
                    // MonitorSetSeqInactive.
                    mCpbCurrentOper.CustomText = msCurrentManSeqOperation + " Completed";
                    mCpbCurrentOper.Value = mCpbCurrentOper.Maximum;

                    if(mCurrentSequence == ManualSequence.Delay)
                    {
                        Object oLabelToSet = null;
                        oLabelToSet = labelActiveDelay.Tag;
                        if (oLabelToSet != null && oLabelToSet.GetType() == typeof(ManualControlIndicatorInfo))
                        {
                            ManualControlIndicatorInfo ciibToSet = (ManualControlIndicatorInfo)oLabelToSet;
                            ciibToSet.SetControlInactive(null);
                        }
                    }
                }
            }

            return;
        } // END OnRxEvt_OperationProgressChanged()

        /// <summary>
        /// Stops only the progress timer; indicators and bar text stay as they are.
        /// </summary>
        public void StopAcquisitionTimer()
        {
            mTimerOperationProgress.Enabled = false;
        }

        /// <summary>
        /// Records how long the last acquisition took, from the current step's start to
        /// dtAcquisitionEnd. An end 90.5 s after the start stores 90500 ms, which the next
        /// acquisition uses for its bar maximum and remaining time.
        /// </summary>
        public void SetAcquisitionEnd(DateTime dtAcquisitionEnd)
        {
            TimeSpan tsDuration;
            tsDuration = dtAcquisitionEnd - mdtSeqStartTime;
            mdDurationMilliSecsLastAcq = tsDuration.TotalMilliseconds;
        }

        #endregion

        /// ***********************************************************************
        /// Events and Delegates
        /// ***********************************************************************
        #region  Delegates and Events
        public delegate void Event_MonitorAbortDetected(String sAbortCause);
        /// <summary>
        /// Raised on the UI thread by OnRxEvt_Abort, with a null cause when the Abort button is
        /// clicked.
        /// </summary>
        public event Event_MonitorAbortDetected RaiseEvent_MonitorAbortDetectedManual;
        private void buttonAbort_Click(object sender, EventArgs e)
        {
            // Disabling first and pumping messages shows the disabled button before the abort
            // subscribers run.
            buttonAbort.Enabled = false;
            Application.DoEvents();

            OnRxEvt_Abort(null);
            // The form closes only after the abort event has been raised and handled.
            Close();
        }

        // A Delegate that allows a second thread to update a text string on the main GUI thread.
        private delegate void CallbackAbort(string sAbortReason);
        /// <summary>
        /// Can be called from any thread: it marshals to the UI thread with a blocking Invoke,
        /// greys all indicators and raises the abort event with the given reason.
        /// </summary>
        public void OnRxEvt_Abort(string sAbortReason)
        {
            // Invoke allows a second thread to update a text string on the main GUI thread.
            if (buttonAbort.InvokeRequired)
            {
                CallbackAbort d = new CallbackAbort(OnRxEvt_Abort);
                this.Invoke(d, new object[] { sAbortReason });
            }
            else
            {
                ResetAllSequenceControlsToDisabled();
                this.RaiseEvent_MonitorAbortDetectedManual(sAbortReason);
            }
        }
        #endregion

        #region  Color Helpers
        /// ***********************************************************************
        /// Color Helpers
        /// ***********************************************************************
        public void SetLabelWarningIndicator(String sMessage)
        {
            // A null or empty message hides the warning strip and shrinks the window; any other
            // text shows it and grows the window by the last measured height. For bottom corners,
            // the window also moves by the same amount so its bottom edge stays where it was.
            // Nothing checks whether the strip is already shown or hidden, so every call applies
            // its height change.
            if (sMessage == null || sMessage.Length == 0)
            {
                labelErrorIndicator.Visible = false;
                // Measured from the current positions on each hiding call; in the designer layout
                // 189 - 164 gives 25.
                mnErrorIndicatorHeightDiff = buttonAbort.Location.Y;
                mnErrorIndicatorHeightDiff -= labelErrorIndicator.Location.Y;
                this.Height -= (mnErrorIndicatorHeightDiff);

                if (mScreenLoc == ScreenLocation.BottomLeft || mScreenLoc == ScreenLocation.BottomRight)
                    this.Location = new Point(this.Location.X, this.Location.Y + mnErrorIndicatorHeightDiff);
            }
            else
            {
                labelErrorIndicator.Text = sMessage;
                labelErrorIndicator.Visible = true;
                this.Height += (mnErrorIndicatorHeightDiff);

                if (mScreenLoc == ScreenLocation.BottomLeft || mScreenLoc == ScreenLocation.BottomRight)
                    this.Location = new Point(this.Location.X, this.Location.Y - mnErrorIndicatorHeightDiff);
            }

            this.Refresh();
        } // END SetLabelWarningIndicator()

        /// ***********************************************************************
        /// Color Helpers
        /// ***********************************************************************
        private void labelInfo_MouseEnter(object sender, EventArgs e)
        {
            // Senders that are not exactly a Label, or whose Tag is not an indicator object, show
            // no tooltip.
            if (sender == null || sender.GetType() != typeof(Label))
                return;

            Label oSender = (Label)sender;

            object oLabelTag = oSender.Tag;
            if (oLabelTag == null || oLabelTag.GetType() != typeof(ManualControlIndicatorInfo))
                return;

            ManualControlIndicatorInfo ciibLabelProp = (ManualControlIndicatorInfo)oLabelTag;

            // Shown 20 pixels below the label's top-left corner.
            mToolTipSeq.Show(ciibLabelProp.msToolTipText, oSender,  0, 20);
            mToolTipSeq.Active = true;
        }

        private void labelInfo_MouseLeave(object sender, EventArgs e)
        {
            // Deactivating hides the shown tooltip; the enter handler turns it back on.
            mToolTipSeq.Active = false;
        } // END labelInfo_MouseLeave()

        #endregion

        #region Context Menu
        /// ***********************************************************************
        /// Context Menu
        /// ***********************************************************************
        // For Right Click over window
        public enum ScreenLocation 
        { 
                /// <summary>
                /// The values follow the order of the location combo's items, so a SelectedIndex
                /// casts straight to a corner. Max is the count bound, not a corner.
                /// </summary>
                TopLeft = 0,
                TopRight = 1,
                BottomLeft = 2,
                BottomRight = 3,
                Max = 4
        }
        
        #region  Setups
        /// ***********************************************************************
        /// Setups
        /// ***********************************************************************
        private void SetupScreenAttributes()
        {
            // Restores top-most, screen number and corner from saved settings, clamps them to what
            // exists now, and places the window.
            this.TopMost = Properties.Settings.Default.RunMonTopMost;
            tsmiRunMonTopMost.Checked = TopMost;

            int nNumScreens = 1;
            try
            {
                this.StartPosition = FormStartPosition.Manual;
                // An error reading the screen count or the saved screen falls back to screen 0 of
                // one screen.
                nNumScreens = Screen.AllScreens.GetLength(0);

                mnScreenNum = Properties.Settings.Default.RunMonScreenNum;
            }
            catch (Exception)
            {
                mnScreenNum = 0;
                nNumScreens = 1;
            }
            finally
            {
                // Placed in finally so the clamp also applies after the catch; a saved screen 2
                // with two screens attached becomes 0.
                if (mnScreenNum >= nNumScreens)
                    mnScreenNum = 0;
            }

            try
            {
                int nScreenLoc = Properties.Settings.Default.RunMonScreenLoc;
                mScreenLoc = ScreenLocation.BottomRight;
                // A saved corner outside 0 to 3 becomes bottom right instead of an undefined enum
                // value.
                if ((nScreenLoc >= 0) && (nScreenLoc < (int)ScreenLocation.Max))
                    mScreenLoc = (ScreenLocation)nScreenLoc;

                SetScreenLocation(mnScreenNum, mScreenLoc);

                // Selecting the combo item here does not reach its handler, because Load attaches
                // that handler afterwards.
                if (nScreenLoc < tscbRunMonLocation.Items.Count)
                    tscbRunMonLocation.SelectedIndex = nScreenLoc;
            }
            catch (Exception)
            {
            }
        } // END SetupScreenAttributes()

        /// <summary>
        /// Moves the window to corner eScreenLoc of screen nScreenNum and saves both to settings.
        /// Right and bottom corners subtract the window's current width or height from the screen
        /// bounds, so the result depends on the size at the time of the call.
        /// </summary>
        private void SetScreenLocation(int nScreenNum, ScreenLocation eScreenLoc)
        {
            int nCurrScreenNum = 0;
            int nNumScreens = Screen.AllScreens.GetLength(0);
            try
            {
                // A screen number beyond the attached screens becomes 0.
                if (nScreenNum >= nNumScreens)
                    nScreenNum = 0;

                mnScreenNum = nScreenNum;
                Properties.Settings.Default.RunMonScreenNum = mnScreenNum;

                // Screens are counted in Screen.AllScreens order, the same order the "Screen #n"
                // menu items are built from.
                foreach (Screen screen in Screen.AllScreens)
                {
                    if (nCurrScreenNum == nScreenNum)
                    {
                        switch (eScreenLoc)
                        {
                            case ScreenLocation.TopLeft:
                                this.Location = new Point(screen.Bounds.Left, screen.Bounds.Top);
                                Properties.Settings.Default.RunMonScreenLoc = (int)ScreenLocation.TopLeft;
                                mScreenLoc = ScreenLocation.TopLeft;
                                break;

                            case ScreenLocation.TopRight:
                                this.Location = new Point(screen.Bounds.Right - this.Width, screen.Bounds.Top);
                                Properties.Settings.Default.RunMonScreenLoc = (int)ScreenLocation.TopRight;
                                mScreenLoc = ScreenLocation.TopRight;
                                break;

                            case ScreenLocation.BottomLeft:
                                int nYPos = screen.Bounds.Bottom - this.Height;
                                this.Location = new Point(screen.Bounds.Left, nYPos);
                                Properties.Settings.Default.RunMonScreenLoc = (int)ScreenLocation.BottomLeft;
                                mScreenLoc = ScreenLocation.BottomLeft;
                                break;

                            // Any value other than the three named corners, including Max, places
                            // the window bottom right.
                            default:
                                this.Location = new Point(screen.Bounds.Right - this.Width, screen.Bounds.Bottom - this.Height);
                                Properties.Settings.Default.RunMonScreenLoc = (int)ScreenLocation.BottomRight;
                                mScreenLoc = ScreenLocation.BottomRight;
                                break;
                        }

                        break;
                    }

                    nCurrScreenNum++;
                }

                // A single save persists both the screen number and the corner.
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
            }
        } // END SetScreenLocation()

        /// <summary>
        /// Attached by contextMenuStripRunMon_Opening. It keeps the current corner, moves to the
        /// chosen screen, then closes the menu.
        /// </summary>
        private void tscbRunMonScreenNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            int nNumScreens = 1;
            try
            {
                nNumScreens = Screen.AllScreens.GetLength(0);
                int nSelectedScreenNum = tscbRunMonScreenNum.SelectedIndex;
                if (nSelectedScreenNum >= nNumScreens)
                    nSelectedScreenNum = 0;

                SetScreenLocation(nSelectedScreenNum, mScreenLoc);
                this.contextMenuStripRunMon.Close();
            }
            catch (Exception)
            {
            }
        } // END tscbRunMonScreenNum_SelectedIndexChanged()

        #endregion

        /// <summary>
        /// Rebuilds the screen list each time the menu opens, labelled from "Screen #1", so it
        /// matches the screens attached now. The handler is detached while the list is rebuilt and
        /// the saved screen selected, so that selection does not move the window.
        /// </summary>
        private void contextMenuStripRunMon_Opening(object sender, CancelEventArgs e)
        {
            int nNumScreens = 1;

            // So as to not call this function twice
            tscbRunMonScreenNum.SelectedIndexChanged -= new EventHandler(tscbRunMonScreenNum_SelectedIndexChanged);

            try
            {
                nNumScreens = Screen.AllScreens.GetLength(0);

                mnScreenNum = Properties.Settings.Default.RunMonScreenNum;

                tscbRunMonScreenNum.Items.Clear();
                for (int x = 1; x <= nNumScreens; x++)
                {
                    String sScreenNum = "Screen #" + x.ToString() ;
                    tscbRunMonScreenNum.Items.Add(sScreenNum);
                }

                // A saved screen that no longer exists leaves the combo without a selection.
                if (mnScreenNum < tscbRunMonScreenNum.Items.Count)
                    tscbRunMonScreenNum.SelectedIndex = mnScreenNum;
            }
            catch (Exception)
            {
            }

            // Reconnect
            tscbRunMonScreenNum.SelectedIndexChanged += new EventHandler(tscbRunMonScreenNum_SelectedIndexChanged);
        }

        /// <summary>
        /// Index 0 to 3 maps straight to a corner. A cleared selection gives -1, which passes the
        /// check and lands in the bottom-right default of SetScreenLocation.
        /// </summary>
        void tscbRunMonLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int nLocationIndex = tscbRunMonLocation.SelectedIndex;
                if (nLocationIndex < (int)ScreenLocation.Max)
                {
                    ScreenLocation eLocation = (ScreenLocation)nLocationIndex;
                    SetScreenLocation(mnScreenNum, eLocation);
                    this.contextMenuStripRunMon.Close();
                }
            }
            catch (Exception)
            {
            }
        } // END tscbRunMonLocation_SelectedIndexChanged()

        /// <summary>
        /// The menu item does not toggle itself, so the click flips Checked and CheckedChanged
        /// applies the result.
        /// </summary>
        void tsmiRunMonTopMost_Click(object sender, EventArgs e)
        {
            tsmiRunMonTopMost.Checked = !(tsmiRunMonTopMost.Checked);
        }

        void tsmiRunMonTopMost_CheckedChanged(object sender, EventArgs e)
        {
            this.TopMost = tsmiRunMonTopMost.Checked;

            // Saved at once so the next window opened starts with the same top-most state.
            Properties.Settings.Default.RunMonTopMost = tsmiRunMonTopMost.Checked;
            Properties.Settings.Default.Save();
        }

        #endregion

        #region  Setup Run Info
        /// ***********************************************************************
        /// Setup Run Info
        /// ***********************************************************************
        public void ClearRunType()
        {
            // Empties the three cycle counters and repaints them immediately.
            labelCurrBlankCycles.Text = "";
            labelCurrSampleCycles.Text = "";
            labelCurrRepeatCycles.Text = "";

            labelCurrBlankCycles.Refresh();
            labelCurrSampleCycles.Refresh();
            labelCurrRepeatCycles.Refresh();
        }

        /// <summary>
        /// Clears the counters, shifts a bottom-placed window down by mnErrorIndicatorHeightDiff,
        /// and builds the indicator objects. Called from Load, that height is still 0 unless
        /// SetLabelWarningIndicator has already run.
        /// </summary>
        private void SetRunType()
        {
            labelCurrBlankCycles.Text = "";
            labelCurrSampleCycles.Text = "";
            labelCurrRepeatCycles.Text = "";

            if (mScreenLoc == ScreenLocation.BottomLeft || mScreenLoc == ScreenLocation.BottomRight)
                this.Location = new Point(this.Location.X, this.Location.Y + mnErrorIndicatorHeightDiff);

            SetIndicatorControls();
        } // END SetRunType()


        /// <summary>
        /// The new indicator objects are not kept in fields; every other method finds each one only
        /// through its label's Tag.
        /// </summary>
        private void SetIndicatorControls()
        {
            // While the application is running, need to build a stack of the sequences 
            // in the order they will occur and activate and deactivate as the order proceeds
            // Correct colors for each indicator are selected in the following methods
            ManualControlIndicatorInfo ciibChangeSamplePrompt = new ManualControlIndicatorInfo();
            ciibChangeSamplePrompt.SetActiveInfo(labelChangeSamplePrompt, Color.Tomato, "Change Sample");

            ManualControlIndicatorInfo ciibDelay = new ManualControlIndicatorInfo();
            ciibDelay.SetActiveInfo(labelActiveDelay, Color.Yellow, "Delay");

            ManualControlIndicatorInfo ciibAcquire = new ManualControlIndicatorInfo();
            ciibAcquire.SetActiveInfo(labelActiveAcquisition, Color.LightGreen, "Blank Acq.");
        } // END SetIndicatorControls()


        /// <summary>
        /// Disables and greys the three labels directly without touching their Tag objects, so the
        /// active colors stored in the tags remain for the next activation.
        /// </summary>
        private void ResetAllSequenceControlsToDisabled()
        {
            // Set all fo the sequence controls to disabled, this command is for std Controls
            labelChangeSamplePrompt.Enabled = false;
            labelChangeSamplePrompt.BackColor = Color.LightGray;
            labelChangeSamplePrompt.ForeColor = SystemColors.ControlText;

            labelActiveDelay.Enabled = false;
            labelActiveDelay.BackColor = Color.LightGray;
            labelActiveDelay.ForeColor = SystemColors.ControlText;

            labelActiveAcquisition.Enabled = false;
            labelActiveAcquisition.BackColor = Color.LightGray;
            labelActiveAcquisition.ForeColor = SystemColors.ControlText;
        }

        /// <summary>
        /// Stores the run's step order and prepares each indicator it uses with its text and
        /// tooltip. Several steps share the acquisition label and are written in list order, so the
        /// last one decides its text; a list ending in AcquisitionSample leaves "Sample Acq.".
        /// </summary>
        public void SetSequenceList(List<ManualSequence> lManualSequences)
        {
            try
            {
                mCurrentSequenceList = lManualSequences;
                ResetAllSequenceControlsToDisabled();

                // Now that controls are set to the correct color, set them inactive
                foreach (ManualSequence oManSeqCur in lManualSequences)
                {
                    String sToolTip = null;
                    Object oSeqToControl = null;
                    switch (oManSeqCur)
                    {
                        case ManualSequence.ChangeSamples:
                            {
                                oSeqToControl = labelChangeSamplePrompt.Tag;
                                sToolTip = "Change Sample";
                            }
                            break;

                        case ManualSequence.Delay:
                            {
                                oSeqToControl = labelActiveDelay.Tag;
                                this.labelActiveDelay.Text = "Delay";
                                sToolTip = "Delay";
                            }
                            break;

                        case ManualSequence.WaitingForTriggerBlank:
                        case ManualSequence.WaitingForTriggerSample:
                            {
                                oSeqToControl = labelActiveAcquisition.Tag;
                                this.labelActiveAcquisition.Text = "Waiting Trigger";
                                sToolTip = "Waiting Trigger";
                            }
                            break;

                        case ManualSequence.AcquisitionBlank:
                            {
                                oSeqToControl = labelActiveAcquisition.Tag;
                                this.labelActiveAcquisition.Text = "Blank Acq.";
                                sToolTip = "Blank Acquisition";
                            }
                            break;

                        case ManualSequence.AcquisitionSample:
                            {
                                oSeqToControl = labelActiveAcquisition.Tag;
                                this.labelActiveAcquisition.Text = "Sample Acq.";
                                sToolTip = "Sample Acquisition";
                            }
                            break;

                        case ManualSequence.None:
                        default:
                            break;
                    }

                    if (oSeqToControl != null && oSeqToControl.GetType() == typeof(ManualControlIndicatorInfo))
                    {
                        ManualControlIndicatorInfo ciibToSet = (ManualControlIndicatorInfo)oSeqToControl; 
                        ciibToSet.SetControlInactive(sToolTip);
                    }
                }

                // This resets all back to 'Inactive' in case any stayed active
                SetSeqIndicatorsInactive();
            }
            catch (Exception)
            {
            }
        } // END SetSequenceList()

        /// <summary>
        /// Greys every indicator used by the current sequence list; a label shared by several steps
        /// is greyed once per step. With no list set, the loop throws and the catch leaves
        /// everything unchanged.
        /// </summary>
        private void SetSeqIndicatorsInactive()
        {
            try
            {
                Object oSeqToControl;

                // Setup Indicators according to sequences run
                foreach (ManualSequence oFSeqCur in mCurrentSequenceList)
                {
                    oSeqToControl = null;
                    switch (oFSeqCur)
                    {
                        case ManualSequence.ChangeSamples:
                            {
                                oSeqToControl = labelChangeSamplePrompt.Tag;
                            }
                            break;

                        case ManualSequence.Delay:
                            {
                                oSeqToControl = labelActiveDelay.Tag;
                            }
                            break;

                        case ManualSequence.WaitingForTriggerBlank:
                        case ManualSequence.WaitingForTriggerSample:
                        case ManualSequence.AcquisitionBlank:
                        case ManualSequence.AcquisitionSample:
                            {
                                oSeqToControl = labelActiveAcquisition.Tag;
                            }
                            break;

                        case ManualSequence.None:
                        default:
                            break;
                    }

                    if (oSeqToControl != null && oSeqToControl.GetType() == typeof(ManualControlIndicatorInfo))
                    {
                        ManualControlIndicatorInfo ciibToSet = (ManualControlIndicatorInfo)oSeqToControl;
                        ciibToSet.SetControlInactive(null);
                    }
                }
            }
            catch (Exception)
            {
            }
        } // END SetSeqIndicatorsInactive()
        #endregion

        #region  Set Counter Values
        /// ***********************************************************************
        /// Set Counter Values
        /// *********************************************************************** 
        public void SetCurrentExperiment(int nExperimentCounterCurrent, int nTotalSamplesAndBlanksInExp)
        {
            // Shows overall progress such as "Cycle 3 of 10" with the bar at 3 of 10. The counter
            // is used as given, not shifted from zero, and errors from the bar are swallowed.
            try
            {
                // Current Sample
                int nCurr = nExperimentCounterCurrent;
                string s = string.Format("Cycle {0} of {1}", nCurr.ToString(), nTotalSamplesAndBlanksInExp.ToString());
                mCpbTotalOper.CustomText = s;
                mCpbTotalOper.Maximum = nTotalSamplesAndBlanksInExp;
                mCpbTotalOper.Value = nCurr;
            }
            catch (Exception)
            {
            }
        } // END SetCurrentExperiment()

        /// <summary>
        /// A zero-based index is shown one-based, so index 0 with a maximum of 2 gives "1 of 2";
        /// the maximum is shown as given.
        /// </summary>
        public void SetCurrentInfoBlank(int nCurrIndex, int nMax)
        {
            nCurrIndex++;
            string s = string.Format("{0} of {1}", nCurrIndex.ToString(), nMax.ToString());
            labelCurrBlankCycles.Text = s;
            labelCurrBlankCycles.Refresh();
        }

        /// <summary>
        /// An index of -1 or less clears the label instead of showing a count.
        /// </summary>
        public void SetCurrentInfoSample(int nCurrIndex, int nMax)
        {
            nCurrIndex++;
            string s = "";
            if(nCurrIndex > 0)
                s = string.Format("{0} of {1}", nCurrIndex.ToString(), nMax.ToString());

            labelCurrSampleCycles.Text = s;
            labelCurrSampleCycles.Refresh();
        }

        /// <summary>
        /// Both the index and the maximum are zero-based here, so 1 and 1 display "2 of 2". A value
        /// of -1 or less for either clears the label.
        /// </summary>
        public void mnExpIndexRepeat(int nCurrIndex, int nMax)
        {
            nCurrIndex++;
            nMax++;
            string s = "";
            if (nCurrIndex > 0  && nMax > 0)
                s = string.Format("{0} of {1}", nCurrIndex.ToString(), nMax.ToString());

            labelCurrRepeatCycles.Text = s;
            labelCurrRepeatCycles.Refresh();
        }

        #endregion
    } // END class AquSampleQRunMonitorManual
} // END namespace EvraNix
