/*
 * Drives a borderless runtime monitor window for an injector-based sample queue run.
 * mTimerInjectorSequence polls the InjectorCtrl for COM port state, transfer errors, door state,
 * status and the current InjectorSequence. When the sequence changes, it calls MonitorSetSeqActive
 * with false for the old step and then with true for the new one. Activating a step colours one of
 * four stage labels and starts mTimerOperationProgress, whose ticks write elapsed and remaining
 * time into a custom progress bar sized from the longest duration seen so far for that step.
 * Outside callers push cycle counters, acquisition completion and a loading handshake through
 * public members. Window position, screen and top-most choice are read from and saved to
 * application settings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TalsaNix;

namespace EvraNix
{
    public partial class AquSampleQRunMonitorInjector : Form
    {
        /// <summary>
        /// The values follow the order of the four entries in tscbRunMonLocation and match the
        /// integer stored in the RunMonScreenLoc setting, so a combo index, a setting and an enum
        /// value convert by plain casts. Max is not a position: it is the count used as the
        /// exclusive upper bound in range checks.
        /// </summary>
        public enum ScreenLocation
        {
            TopLeft = 0,
            TopRight = 1,
            BottomLeft = 2,
            BottomRight = 3,
            Max = 4
        }

        /// <summary>
        /// Holds the injector method parameters; the constructor reads the equilibrate time in
        /// seconds from it.
        /// </summary>
        public ElnoNia mAlratoAquSampleQ;
        public IJYMonoReqd moIJYSysReqdExMono;
        /// <summary>
        /// Replaces the designer's progressBarTotalExp. The constructor hides that bar and puts
        /// this one at the same bounds so a caption such as "Cycle 3 of 10" can be drawn over the
        /// fill.
        /// </summary>
        private CustomProgressBar mCpbTotalOper;
        /// <summary>
        /// Replaces progressBar2 and shows the current step's name with elapsed and remaining time.
        /// Its Maximum is the expected step duration in milliseconds, and its Value is the elapsed
        /// time, wrapped to stay within that maximum.
        /// </summary>
        private CustomProgressBar mCpbCurrentOper;
        /// <summary>
        /// Step name used as the prefix of the current-operation caption. It is set when a step
        /// becomes active and emptied when the step is deactivated.
        /// </summary>
        private string msCurrentInjSeqOperation;
        /// <summary>
        /// Expected duration per step in milliseconds. Each starts at 0, meaning unknown, and is
        /// raised to the longest elapsed time measured when that step was deactivated. The next
        /// activation of the step uses it as the progress bar maximum. The equilibrate value is set
        /// from the method parameters and is never learned.
        /// </summary>
        private double mdDurationMsWashNeedleFirst;
        private double mdDurationMsWashSampleLoopAspirate;
        private double mdDurationMsWashSampleLoopDispense;
        private double mdDurationMsAirGapSampleLoopAspirate;
        private double mdDurationMsAirGapSyringeHome;
        private double mdDurationMsFillSampleLoopAspirate;
        private double mdDurationMsFillSampleLoopSyringeHome;
        private double mdDurationMsFillFlowCellAspirate;
        private double mdDurationMsFillFlowCellDispense;
        private double mdDurationMsFillFlowCellAspirateRepeat;
        private double mdDurationMsFillFlowCellDispenseRepeat;
        private double mdDurationMsEquilibrateBeforeAcq;
        private double mdDurationMsAcquisitionBlank;
        private double mdDurationMsAcquisitionSample;
        /// <summary>
        /// Moment the current step was activated. Both the progress tick and the deactivation
        /// timing measure from here.
        /// </summary>
        private DateTime mdtSeqStartTime;
        /// <summary>
        /// Start time and latest check time of the equilibrate wait. The sequence tick uses them to
        /// decide when the configured wait has passed before it acknowledges the injector.
        /// </summary>
        private DateTime mdtEquilibrateBeforeAcq_StartTime;
        private DateTime mdtEquilibrateBeforeAcq_CurrentTime;
        int mnScreenNum;
        ScreenLocation mScreenLoc;
        /// <summary>
        /// Height taken from the form when the error label is hidden and given back when it is
        /// shown. It is the gap from the error label's top to the abort button's top: 199 - 174 =
        /// 25 at the designer layout. It stays 0 until the first call that hides the label.
        /// </summary>
        private int mnErrorIndicatorHeightDiff;
        InjectorCtrl mInjectorCtrl;
        /// <summary>
        /// Last status read from the injector. NotRunning forces the displayed sequence to None,
        /// and the WaitForEvent range decides when a wait is acknowledged.
        /// </summary>
        InjectorCtrl.RxStatus meInjStatus;
        /// <summary>
        /// Step the display currently reflects. It is compared with the injector's reported step on
        /// every tick to detect a change.
        /// </summary>
        InjectorSequence mCurrentSequence;
        /// <summary>
        /// Last seen door and COM port states, kept so the tick acts only when a state changes
        /// rather than on every poll. The port starts as open, so a port that is closed on the
        /// first tick counts as a change and shows the warning.
        /// </summary>
        private bool mbDoorOpen;
        private bool mbComPortOpen;
        /// <summary>
        /// Set when an acquisition step becomes active and exposed through the Acqusition
        /// properties; AcknowledgeAquisitionComplete clears both. The WashNeedleLast steps set only
        /// the ready flag.
        /// </summary>
        private bool mbAcqReadyToStart;
        private bool mbAcqWaitingToComplete;
        /// <summary>
        /// One-shot request, set by AcknowledgeAquisitionComplete, to acknowledge the injector's
        /// wait event on the next tick that finds an acquisition step in a WaitForEvent status.
        /// </summary>
        private bool mbAcknowledgeWaitEvent;
        /// <summary>
        /// Handshake with a caller that loads a user program: the caller sets the flag through
        /// LoadingUserProgFlag and reads the answer through LoadingUserProgFlagAck. Because both
        /// are volatile, each read sees the latest write from any thread.
        /// </summary>
        private volatile bool mbLoadingUserProgFlag;
        private volatile bool mbLoadingUserProgFlagAck;
        /// <summary>
        /// The OriginAcqComplete property sets both of these. The tick clears mbOriginAcqComplete
        /// once it has greyed the acquisition label. mbOriginAcqCompleteInternal is not cleared by
        /// the tick, and it stops the acquisition label from being reactivated when a
        /// WashNeedleLast step hands over to its acquisition step.
        /// </summary>
        bool mbOriginAcqComplete;
        bool mbOriginAcqCompleteInternal;
        /// <summary>
        /// Last injector error text shown. The tick compares it with the controller's text so that
        /// a new or cleared error updates the warning label once. The StatusError case also writes
        /// into it.
        /// </summary>
        private string msInjectorCtrlTxRxErr;
        /// <summary>
        /// Raised by OnRxEvt_Abort after the stage labels are reset. The reason is null when the
        /// Abort button started the abort.
        /// </summary>
        public delegate void Event_MonitorAbortDetected(string sAbortCause);
        public event Event_MonitorAbortDetected RaiseEvent_MonitorAbortDetectedInjector;

        /// <summary>
        /// Keeps the sample queue object and the injector controller, swaps both designer progress
        /// bars for custom ones, and puts every step timing and state field into its idle value.
        /// Neither timer is enabled here.
        /// </summary>
        public AquSampleQRunMonitorInjector(ElnoNia oAlratoAquSampleQ, InjectorCtrl oInjectorCtrl)
        {
            InitializeComponent();

            mAlratoAquSampleQ = oAlratoAquSampleQ;
            mInjectorCtrl = oInjectorCtrl;

            mnScreenNum = 0;
            mScreenLoc = ScreenLocation.BottomRight;

            // The designer bar stays in the group box but hidden; only its position and size are
            // copied, so moving it in the designer also moves the custom bar.
            progressBarTotalExp.Visible = false;
            mCpbTotalOper = new CustomProgressBar();
            mCpbTotalOper.DisplayStyle = ProgressBarDisplayText.CustomText;
            groupBoxTotalSampleQCycles.Controls.Add(mCpbTotalOper);
            mCpbTotalOper.SetBounds(progressBarTotalExp.Location.X, progressBarTotalExp.Location.Y, progressBarTotalExp.Width, progressBarTotalExp.Height);
            mCpbTotalOper.Value = 0;

            progressBar2.Visible = false;
            mCpbCurrentOper = new CustomProgressBar();
            mCpbCurrentOper.DisplayStyle = ProgressBarDisplayText.CustomText;
            groupBoxCurrentSipperCycle.Controls.Add(mCpbCurrentOper);
            mCpbCurrentOper.SetBounds(progressBar2.Location.X, progressBar2.Location.Y, progressBar2.Width, progressBar2.Height);
            mCpbCurrentOper.Value = 0;

            mdDurationMsWashNeedleFirst = 0;
            mdDurationMsWashSampleLoopAspirate = 0;
            mdDurationMsWashSampleLoopDispense = 0;
            mdDurationMsAirGapSampleLoopAspirate = 0;
            mdDurationMsAirGapSyringeHome = 0;
            mdDurationMsFillSampleLoopAspirate = 0;
            mdDurationMsFillSampleLoopSyringeHome = 0;
            mdDurationMsFillFlowCellAspirate = 0;
            mdDurationMsFillFlowCellDispense = 0;
            mdDurationMsFillFlowCellAspirateRepeat = 0;
            mdDurationMsFillFlowCellDispenseRepeat = 0;
            // Converts configured seconds to milliseconds. For example, 45 s gives 45000 ms, which
            // becomes the bar maximum while equilibrating.
            mdDurationMsEquilibrateBeforeAcq = mAlratoAquSampleQ.mInjectorParams.mInjectorMethods.muEquilibrateBeforeAcqSec * 1000;
            mdDurationMsAcquisitionBlank = 0;
            mdDurationMsAcquisitionSample = 0;

            msCurrentInjSeqOperation = "";
            mCurrentSequence = InjectorSequence.None;
            meInjStatus = InjectorCtrl.RxStatus.NotRunning;
            // Gives the progress tick a valid start point before any step has been activated.
            mdtSeqStartTime = DateTime.Now;

            mbDoorOpen = false;
            mbComPortOpen = true;
            mbAcqReadyToStart = false;
            mbAcqWaitingToComplete = false;
            mbAcknowledgeWaitEvent = false;
            mbLoadingUserProgFlag = false;
            mbOriginAcqComplete = false;
            msInjectorCtrlTxRxErr = "";
        }
        
        /// <summary>
        /// Puts every stage label into its idle look, places the window from the saved settings,
        /// clears the cycle counters and then attaches the menu handlers.
        /// </summary>
        private void AquSampleQRunMonitor_Load(object sender, EventArgs e)
        {
            ResetAllSequenceControlsToDisabled();

            SetupScreenAttributes();
            SetRunType();

            // These handlers are attached only after SetupScreenAttributes has set SelectedIndex
            // and Checked from the settings. That way those assignments do not fire handlers that
            // would move the window again and save the settings. The screen-number handler is
            // attached each time the context menu opens instead.
            tscbRunMonLocation.SelectedIndexChanged += new System.EventHandler(this.tscbRunMonLocation_SelectedIndexChanged);
            tsmiRunMonTopMost.CheckedChanged += new System.EventHandler(this.tsmiRunMonTopMost_CheckedChanged);
            tsmiRunMonTopMost.Click += new System.EventHandler(this.tsmiRunMonTopMost_Click);
            // Hides the error label and computes mnErrorIndicatorHeightDiff, shrinking the form by
            // that gap. At a bottom position it also moves the form down by the same amount, so
            // the bottom edge stays where SetScreenLocation put it.
            SetLabelWarningIndicator(null);
        }

        /// <summary>
        /// Shows one injector step as active or finished. The first switch chooses the stage label,
        /// colours, caption and operation name, and it restores captions of earlier stages. The
        /// block after it enables or greys the label, then either starts the progress timer with
        /// the step's expected duration or records how long the step took. The sequence tick calls
        /// it for the old step with false before the new step with true. Any exception is caught
        /// and dropped.
        /// </summary>
        public void MonitorSetSeqActive(InjectorSequence injseq, bool bActive)
        {
            try
            {
                // 100 ms progress refresh. It replaces the designer's 200 ms interval each time a
                // step starts.
                int nTimerIntvl = 100;          //  default to 1/10th second update.
                Label currLabel = null;
                // Idle colours. A deactivation keeps them, so the common block below greys the
                // chosen label.
                Color cForeColor = SystemColors.ControlText;
                Color cBkColor = Color.LightGray;

                switch (injseq)
                {                    
                    // The three wash steps share labelWash but use different colours and two-line
                    // captions, so the colour tells which part of the wash is running.
                    case InjectorSequence.WashNeedleFirst:
                        currLabel = labelWash;
                        if (bActive)
                        {
                            mCurrentSequence = injseq;

                            cBkColor = Color.Aqua;
                            cForeColor = Color.Black;
                            currLabel.Text = "Wash" + System.Environment.NewLine;
                            currLabel.Text += "Needle";

                            if (injseq == InjectorSequence.WashNeedleFirst)
                            {
                                msCurrentInjSeqOperation = "Wash Needle";
                            }
                        }
                        break;
                    case InjectorSequence.WashSampleLoopAspirate:
                        currLabel = labelWash;
                        if (bActive)
                        {
                            mCurrentSequence = injseq;

                            cBkColor = Color.GreenYellow;
                            cForeColor = Color.Black;
                            currLabel.Text = "Wash Sample" + System.Environment.NewLine;
                            currLabel.Text += "Loop Aspirate";
                            msCurrentInjSeqOperation = "Wash Sample Loop Aspirate";
                        }
                        break;
                    case InjectorSequence.WashSampleLoopDispense:
                        currLabel = labelWash;
                        if (bActive)
                        {
                            mCurrentSequence = injseq;

                            cBkColor = Color.DarkCyan;
                            cForeColor = Color.White;
                            currLabel.Text = "Wash Sample" + System.Environment.NewLine;
                            currLabel.Text += "Loop Dispense";
                            msCurrentInjSeqOperation = "Wash Sample Loop Dispense";
                        }
                        break;

                    // A sample-loop step means washing has ended, so the wash caption is restored.
                    // A finished stage keeps its last active caption, greyed, until a later
                    // stage's case resets it like this.
                    case InjectorSequence.AirGapSampleLoopAspirate:
                        labelWash.Text = "Wash";
                        currLabel = labelFillSampleLoop;
                        if (bActive)
                        {
                            mCurrentSequence = injseq;

                            cBkColor = Color.DeepSkyBlue;
                            cForeColor = Color.Black;
                            currLabel.Text = "Air Sample" + System.Environment.NewLine;
                            currLabel.Text += "Loop Aspirate";
                            msCurrentInjSeqOperation = "Air Gap Sample Loop Aspirate";
                        }
                        break;
                    case InjectorSequence.AirGapSyringeHome:
                        currLabel = labelFillSampleLoop;
                        if (bActive)
                        {
                            mCurrentSequence = injseq;

                            cBkColor = Color.RoyalBlue;
                            cForeColor = Color.White;
                            currLabel.Text = "Air Syringe" + System.Environment.NewLine;
                            currLabel.Text += "Home";
                            msCurrentInjSeqOperation = "Air Gap Syringe Home";
                        }
                        break;

                    case InjectorSequence.FillSampleLoopAspirate:
                        labelWash.Text = "Wash";
                        currLabel = labelFillSampleLoop;
                        if (bActive)
                        {
                            mCurrentSequence = injseq;

                            cBkColor = Color.DeepSkyBlue;
                            cForeColor = Color.Black;
                            currLabel.Text = "Fill Sample" + System.Environment.NewLine;
                            currLabel.Text += "Loop Aspirate";
                            msCurrentInjSeqOperation = "Fill Sample Loop Aspirate";
                        }
                        break;
                    case InjectorSequence.FillSampleLoopSyringeHome:
                        currLabel = labelFillSampleLoop;
                        if (bActive)
                        {
                            mCurrentSequence = injseq;

                            cBkColor = Color.RoyalBlue;
                            cForeColor = Color.White;
                            currLabel.Text = "Fill Syringe" + System.Environment.NewLine;
                            currLabel.Text += "Home";
                            msCurrentInjSeqOperation = "Fill Sample Syringe Home";
                        }
                        break;

                    // The repeat variants share caption and colour with the first pass. They have
                    // their own duration fields, so the first and the repeated pass learn separate
                    // times.
                    case InjectorSequence.FillFlowCellAspirate:
                    case InjectorSequence.FillFlowCellAspirateRepeat:
                        labelFillSampleLoop.Text = "Sample Loop";
                        currLabel = labelFillFlowCell;
                        if (bActive)
                        {
                            mCurrentSequence = injseq;

                            cBkColor = Color.Khaki;
                            cForeColor = Color.Black;
                            currLabel.Text = "Fill Flow Cell" + System.Environment.NewLine;
                            currLabel.Text += "Aspirate";
                            msCurrentInjSeqOperation = "Fill Flow Cell Aspirate";
                        }
                        break;
                    case InjectorSequence.FillFlowCellDispense:
                    case InjectorSequence.FillFlowCellDispenseRepeat:
                        currLabel = labelFillFlowCell;
                        if (bActive)
                        {
                            mCurrentSequence = injseq;

                            cBkColor = Color.Chocolate;
                            cForeColor = Color.White;
                            currLabel.Text = "Fill Flow Cell" + System.Environment.NewLine;
                            currLabel.Text += "Dispense";
                            msCurrentInjSeqOperation = "Fill Flow Cell Dispense";
                        }
                        break;
                    // Equilibrating is shown on the acquisition label. On deactivation the label
                    // is reset here, and the common block below greys it again with the same idle
                    // colours.
                    case InjectorSequence.EquilibrateBeforeAcq:
                        labelFillFlowCell.Text = "Flow Cell";
                        currLabel = labelActiveAcquisition;
                        if (bActive)
                        {
                            mCurrentSequence = injseq;

                            cBkColor = Color.Yellow;
                            cForeColor = Color.Black;
                            currLabel.Text = "Equilibrate";

                            msCurrentInjSeqOperation = "Equilibrate";
                        }
                        else
                        {
                            SetLabelDisabled(labelActiveAcquisition, "Acquisition");
                        }
                        break;

                    // The last needle wash runs alongside the blank acquisition. The step is
                    // remapped to AcquisitionBlank, so the acquisition label, operation name and
                    // duration field are those of the acquisition, and labelWash is lit as well.
                    // The tick stores the injector's own value in mCurrentSequence after this
                    // call, so the remap lasts only for this call. Deactivation greys the wash
                    // label and, through the common block, the acquisition label, and it records
                    // the time under mdDurationMsAcquisitionBlank.
                    case InjectorSequence.WashNeedleLastBlank:
                        labelFillFlowCell.Text = "Flow Cell";
                        currLabel = labelActiveAcquisition;
                        if (bActive)
                        {
                            injseq = InjectorSequence.AcquisitionBlank;
                            mCurrentSequence = injseq;

                            cBkColor = Color.LightGreen;
                            cForeColor = Color.Black;
                            currLabel.Text = "Blank" + System.Environment.NewLine;
                            currLabel.Text += "Acquisition";
                            msCurrentInjSeqOperation = "Blank Acquisition";

                            string sText;
                            sText = "Wash" + System.Environment.NewLine + "Needle";
                            this.SetLabelActive(labelWash, sText, Color.Aqua, Color.Black);

                            mbAcqReadyToStart = true;
                        }
                        else
                        {
                            SetLabelDisabled(labelWash, "Wash");
                        }
                        break;
                    // Same handling as the blank case above, but for the sample acquisition: dark
                    // green colours, the "Sample Acquisition" name and
                    // mdDurationMsAcquisitionSample.
                    case InjectorSequence.WashNeedleLastSample:
                        labelFillFlowCell.Text = "Flow Cell";
                        currLabel = labelActiveAcquisition;
                        if (bActive)
                        {
                            injseq = InjectorSequence.AcquisitionSample;
                            mCurrentSequence = injseq;

                            cBkColor = Color.DarkGreen;
                            cForeColor = Color.White;
                            currLabel.Text = "Sample" + System.Environment.NewLine;
                            currLabel.Text += "Acquisition";
                            msCurrentInjSeqOperation = "Sample Acquisition";

                            string sText;
                            sText = "Wash" + System.Environment.NewLine + "Needle";
                            this.SetLabelActive(labelWash, sText, Color.Aqua, Color.Black);

                            mbAcqReadyToStart = true;
                        }
                        else
                        {
                            SetLabelDisabled(labelWash, "Wash");
                        }
                        break;

                    // A plain acquisition step sets both readiness flags. They stay set until
                    // AcknowledgeAquisitionComplete clears them.
                    case InjectorSequence.AcquisitionBlank:
                        labelFillFlowCell.Text = "Flow Cell";
                        currLabel = labelActiveAcquisition;
                        if (bActive)
                        {
                            mCurrentSequence = injseq;

                            cBkColor = Color.LightGreen;
                            cForeColor = Color.Black;
                            currLabel.Text = "Blank" + System.Environment.NewLine;
                            currLabel.Text += "Acquisition";
                            msCurrentInjSeqOperation = "Blank Acquisition";

                            mbAcqReadyToStart = true;
                            mbAcqWaitingToComplete = true;
                        }
                        else
                        {
                            SetLabelDisabled(labelActiveAcquisition, "Acquisition");
                        }
                        break;
                    case InjectorSequence.AcquisitionSample:
                        labelFillFlowCell.Text = "Flow Cell";
                        currLabel = labelActiveAcquisition;
                        if (bActive)
                        {
                            mCurrentSequence = injseq;

                            cBkColor = Color.DarkGreen;
                            cForeColor = Color.White;
                            currLabel.Text = "Sample" + System.Environment.NewLine;
                            currLabel.Text += "Acquisition";
                            msCurrentInjSeqOperation = "Sample Acquisition";

                            mbAcqReadyToStart = true;
                            mbAcqWaitingToComplete = true;
                        }
                        else
                        {
                            SetLabelDisabled(labelActiveAcquisition, "Acquisition");
                        }
                        break;

                    // Greys all four stage labels. Because currLabel is null, the timing block
                    // below is skipped for this step.
                    case InjectorSequence.None:
                        ResetAllSequenceControlsToDisabled();
                        currLabel = null;
                        break;
                    // Clears the stage labels and, if the door warning is up, hides it first. It
                    // then shows the controller's status error without its parenthesised tail.
                    // Example: "Busy (3)" has '(' at index 5, and Substring(0, 4) gives "Busy",
                    // dropping the space before the parenthesis too. A '(' at index 0, or none at
                    // all, leaves the text whole.
                    case InjectorSequence.StatusError:
                        ResetAllSequenceControlsToDisabled();
                        if (mbDoorOpen)
                        {
                            SetLabelWarningIndicator(null);
                        }
                        msInjectorCtrlTxRxErr = mInjectorCtrl.StatusErr;
                        string sStatusErr = mInjectorCtrl.StatusErr;
                        int nIndexOfParanethesis = sStatusErr.IndexOf('(');
                        if (nIndexOfParanethesis > 0)
                        {
                            sStatusErr = sStatusErr.Substring(0, nIndexOfParanethesis - 1);
                        }
                        SetLabelWarningIndicator(sStatusErr);
                        currLabel = null;
                        break;
                    default:
                        currLabel = null;
                        break;
                }

                // The excluded steps already leave currLabel null through the None or default
                // case; this check keeps them out of the timing block regardless.
                if (currLabel != null
                    && injseq != InjectorSequence.None
                    && injseq != InjectorSequence.ResetToInitialConditions
                    && injseq != InjectorSequence.MoveInjectorValve
                    && injseq != InjectorSequence.MoveSyringeValve)
                {
                    if (bActive)
                    {
                        currLabel.Enabled = true;
                    }
                    else
                    {
                        currLabel.Enabled = false;

                        msCurrentInjSeqOperation = "";
                    }

                    currLabel.BackColor = cBkColor;
                    currLabel.ForeColor = cForeColor;

                    double dTimeMilliSeconds;
                    dTimeMilliSeconds = 0;
                    if (bActive)
                    {
                        // Activation: timing starts now, and the step's learned duration becomes
                        // the bar maximum.
                        mdtSeqStartTime = DateTime.Now;
                        switch (injseq)
                        {
                            case InjectorSequence.WashNeedleFirst:
                                dTimeMilliSeconds = mdDurationMsWashNeedleFirst;
                                break;
                            case InjectorSequence.WashSampleLoopAspirate:
                                dTimeMilliSeconds = mdDurationMsWashSampleLoopAspirate;
                                break;
                            case InjectorSequence.WashSampleLoopDispense:
                                dTimeMilliSeconds = mdDurationMsWashSampleLoopDispense;
                                break;

                            case InjectorSequence.AirGapSampleLoopAspirate:
                                dTimeMilliSeconds = mdDurationMsAirGapSampleLoopAspirate;
                                break;
                            case InjectorSequence.AirGapSyringeHome:
                                dTimeMilliSeconds = mdDurationMsAirGapSyringeHome;
                                break;

                            case InjectorSequence.FillSampleLoopAspirate:
                                dTimeMilliSeconds = mdDurationMsFillSampleLoopAspirate;
                                break;
                            case InjectorSequence.FillSampleLoopSyringeHome:
                                dTimeMilliSeconds = mdDurationMsFillSampleLoopSyringeHome;
                                break;

                            case InjectorSequence.FillFlowCellAspirate:
                                dTimeMilliSeconds = mdDurationMsFillFlowCellAspirate;
                                break;
                            case InjectorSequence.FillFlowCellDispense:
                                dTimeMilliSeconds = mdDurationMsFillFlowCellDispense;
                                break;
                            case InjectorSequence.FillFlowCellAspirateRepeat:
                                dTimeMilliSeconds = mdDurationMsFillFlowCellAspirateRepeat;
                                break;
                            case InjectorSequence.FillFlowCellDispenseRepeat:
                                dTimeMilliSeconds = mdDurationMsFillFlowCellDispenseRepeat;
                                break;

                            case InjectorSequence.EquilibrateBeforeAcq:
                                dTimeMilliSeconds = mdDurationMsEquilibrateBeforeAcq;
                                break;

                            case InjectorSequence.AcquisitionBlank:
                                dTimeMilliSeconds = mdDurationMsAcquisitionBlank;
                                break;
                            case InjectorSequence.AcquisitionSample:
                                dTimeMilliSeconds = mdDurationMsAcquisitionSample;
                                break;

                            // A step with no duration field leaves the timer and bar untouched.
                            default:
                                return;
                        }

                        // A duration of 0 means the step has not finished even once yet, so the
                        // bar gets 29999 ms. OnRxEvt_OperationProgressChanged recognises exactly
                        // 30 * 1000 - 1 and then shows only the elapsed time. The bar value wraps
                        // every 29999 ms.
                        if (dTimeMilliSeconds == 0)
                        {
                            dTimeMilliSeconds = 30 * 1000.0 - 1.0;
                        }

                        mCpbCurrentOper.Value = 0;
                        // The cast truncates; for example, 12300.7 ms gives a maximum of 12300.
                        mCpbCurrentOper.Maximum = (int)dTimeMilliSeconds;

                        mTimerOperationProgress.Interval = nTimerIntvl;
                        mTimerOperationProgress.Enabled = true;
                    }
                    else
                    {
                        // Deactivation: the time since activation replaces the stored duration
                        // only when it is longer, so each expected duration only grows. Example:
                        // the first FillFlowCellAspirate takes 12300 ms, so the field goes from 0
                        // to 12300; a later 11800 ms run leaves it at 12300.
                        DateTime dtCurrentTime;
                        dtCurrentTime = DateTime.Now;

                        TimeSpan ts = dtCurrentTime - mdtSeqStartTime;

                        dTimeMilliSeconds = ts.TotalMilliseconds;

                        switch (injseq)
                        {
                            case InjectorSequence.WashNeedleFirst:
                                if (mdDurationMsWashNeedleFirst < dTimeMilliSeconds)
                                {
                                    mdDurationMsWashNeedleFirst = dTimeMilliSeconds;
                                }
                                break;
                            case InjectorSequence.WashSampleLoopAspirate:
                                if (mdDurationMsWashSampleLoopAspirate < dTimeMilliSeconds)
                                {
                                    mdDurationMsWashSampleLoopAspirate = dTimeMilliSeconds;
                                }
                                break;
                            case InjectorSequence.WashSampleLoopDispense:
                                if (mdDurationMsWashSampleLoopDispense < dTimeMilliSeconds)
                                {
                                    mdDurationMsWashSampleLoopDispense = dTimeMilliSeconds;
                                }
                                break;

                            case InjectorSequence.AirGapSampleLoopAspirate:
                                if (mdDurationMsAirGapSampleLoopAspirate < dTimeMilliSeconds)
                                {
                                    mdDurationMsAirGapSampleLoopAspirate = dTimeMilliSeconds;
                                }
                                break;
                            case InjectorSequence.AirGapSyringeHome:
                                if (mdDurationMsAirGapSyringeHome < dTimeMilliSeconds)
                                {
                                    mdDurationMsAirGapSyringeHome = dTimeMilliSeconds;
                                }
                                break;

                            case InjectorSequence.FillSampleLoopAspirate:
                                if (mdDurationMsFillSampleLoopAspirate < dTimeMilliSeconds)
                                {
                                    mdDurationMsFillSampleLoopAspirate = dTimeMilliSeconds;
                                }
                                break;
                            case InjectorSequence.FillSampleLoopSyringeHome:
                                if (mdDurationMsFillSampleLoopSyringeHome < dTimeMilliSeconds)
                                {
                                    mdDurationMsFillSampleLoopSyringeHome = dTimeMilliSeconds;
                                }
                                break;

                            case InjectorSequence.FillFlowCellAspirate:
                                if (mdDurationMsFillFlowCellAspirate < dTimeMilliSeconds)
                                {
                                    mdDurationMsFillFlowCellAspirate = dTimeMilliSeconds;
                                }
                                break;
                            case InjectorSequence.FillFlowCellDispense:
                                if (mdDurationMsFillFlowCellDispense < dTimeMilliSeconds)
                                {
                                    mdDurationMsFillFlowCellDispense = dTimeMilliSeconds;
                                }
                                break;
                            case InjectorSequence.FillFlowCellAspirateRepeat:
                                if (mdDurationMsFillFlowCellAspirateRepeat < dTimeMilliSeconds)
                                {
                                    mdDurationMsFillFlowCellAspirateRepeat = dTimeMilliSeconds;
                                }
                                break;
                            case InjectorSequence.FillFlowCellDispenseRepeat:
                                if (mdDurationMsFillFlowCellDispenseRepeat < dTimeMilliSeconds)
                                {
                                    mdDurationMsFillFlowCellDispenseRepeat = dTimeMilliSeconds;
                                }
                                break;

                            case InjectorSequence.WashNeedleLastBlank:
                            case InjectorSequence.AcquisitionBlank:
                                if (mdDurationMsAcquisitionBlank < dTimeMilliSeconds)
                                {
                                    mdDurationMsAcquisitionBlank = dTimeMilliSeconds;
                                }
                                break;
                            case InjectorSequence.WashNeedleLastSample:
                            case InjectorSequence.AcquisitionSample:
                                if (mdDurationMsAcquisitionSample < dTimeMilliSeconds)
                                {
                                    mdDurationMsAcquisitionSample = dTimeMilliSeconds;
                                }
                                break;

                            // A step without a duration field returns here before the timer is
                            // stopped. Equilibrate falls through, which keeps its configured time
                            // while still stopping the timer.
                            default:
                                return;
                            case InjectorSequence.EquilibrateBeforeAcq:
                                break;
                        }

                        // Stops the step timer and empties the caption and fill until the next
                        // step starts.
                        mTimerOperationProgress.Enabled = false;
                        mCpbCurrentOper.CustomText = "";
                        mCpbCurrentOper.Value = 0;
                    }
                }
            }
            catch (System.Exception ex)
            {
                string s = ex.Message;
                // dummy
            }
        }

        /// <summary>
        /// Returns a stage label to its idle look: grey background, default text colour, the given
        /// caption and disabled. A null label is ignored.
        /// </summary>
        private void SetLabelDisabled(Label label, string text)
        {
            if (label == null)
            {
                return;
            }

            Color cForeColor;
            Color cBkColor;
            cForeColor = SystemColors.ControlText;
            cBkColor = Color.LightGray;
            label.BackColor = cBkColor;
            label.ForeColor = cForeColor;
            label.Text = text;
            label.Enabled = false;
        }

        /// <summary>
        /// Lights a stage label with the given colours and caption and enables it. A null label is
        /// ignored. MonitorSetSeqActive uses it to light the wash label during the last needle
        /// wash.
        /// </summary>
        private void SetLabelActive(Label label, string text, Color cBackColor, Color cForeColor)
        {
            if (label == null)
            {
                return;
            }

            label.BackColor = cBackColor;
            label.ForeColor = cForeColor;
            label.Text = text;
            label.Enabled = true;
        }

        /// <summary>
        /// Every 100 ms while a step is active, measures elapsed time since mdtSeqStartTime and
        /// remaining time against the bar maximum, then passes both to
        /// OnRxEvt_OperationProgressChanged. Remaining time goes negative once a step runs longer
        /// than its learned duration. Exceptions are reported in a message box.
        /// </summary>
        private void mTimerOperationProgress_Tick(object sender, EventArgs e)
        {
            try
            {
                double dCompletedTimeMilliSecs;
                double dRemainingTimeMilliSecs;
                dCompletedTimeMilliSecs = 0;
                dRemainingTimeMilliSecs = 0;

                DateTime dtCurrentTime;
                dtCurrentTime = DateTime.Now;

                TimeSpan ts = dtCurrentTime - mdtSeqStartTime;
                dCompletedTimeMilliSecs = ts.TotalMilliseconds;
                dRemainingTimeMilliSecs = mCpbCurrentOper.Maximum - dCompletedTimeMilliSecs;

                this.OnRxEvt_OperationProgressChanged(dCompletedTimeMilliSecs, dRemainingTimeMilliSecs);
            }
            catch (Exception ex)
            {   
                string sMessage;
                sMessage = "Exception: " + ex.Message + System.Environment.NewLine;
                sMessage += "Occurred in Injector mTimerOperationProgress_Tick()";
                MessageBox.Show(sMessage, "Exception Occurred", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Polls the injector and turns its state into display changes, in this order: loading
        /// handshake, COM port, transfer error, door, then sequence change. After that it runs the
        /// per-step work for equilibrate, the last needle wash and acquisition waits. Several
        /// branches return early, so later checks run only when the port is open, no load is in
        /// progress and no new error appeared.
        /// </summary>
        private void mTimerInjectorSequence_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer is off for the whole handler and turned back on in finally. This keeps
                // the DoEvents, Sleep, Invoke and message box calls below from starting another
                // tick inside this one.
                mTimerInjectorSequence.Enabled = false;

                // While a user program loads, each tick only confirms the handshake and pumps
                // messages, without touching the injector.
                if (mbLoadingUserProgFlag)
                {
                    if (!mbLoadingUserProgFlagAck)
                    {
                        mbLoadingUserProgFlagAck = true;
                    }

                    System.Windows.Forms.Application.DoEvents();
                    return;
                }

                // On a port state change, the warning is updated and the tick ends. While the port
                // stays closed, every tick ends here.
                bool bCurrComPortOpen;
                bCurrComPortOpen = mInjectorCtrl.IsComPortOpen;
                if (mbComPortOpen != bCurrComPortOpen)
                {
                    if (bCurrComPortOpen)
                    {
                        SetLabelWarningIndicator(null);
                    }
                    else
                    {
                        SetLabelWarningIndicator("Injector COM Port is Closed");
                    }
                    mbComPortOpen = bCurrComPortOpen;
                    return;
                }
                else if (!bCurrComPortOpen)
                {
                    return;
                }

                // The controller's flag suspends polling for as long as it is set.
                if (mInjectorCtrl.mbPreventStatusUpdatesWhileLoading)
                {
                    return;
                }

                // Called before the controller's error, door, sequence and status values are read
                // below.
                mInjectorCtrl.GetStatusUserProg();

                // Only a change in the error text acts. A non-empty new error is shown and ends
                // the tick; an empty one hides the label and lets the tick continue.
                if (mInjectorCtrl.msTxRxErr.CompareTo(msInjectorCtrlTxRxErr) != 0)
                {
                    msInjectorCtrlTxRxErr = mInjectorCtrl.msTxRxErr;
                    SetLabelWarningIndicator(msInjectorCtrlTxRxErr);

                    if (msInjectorCtrlTxRxErr.Length > 0)
                    {
                        return;
                    }
                }

                // The door warning is shown or hidden only when the door state flips.
                bool bDoorOpen;
                bDoorOpen = mInjectorCtrl.DoorOpen;
                if (mbDoorOpen != bDoorOpen)
                {
                    if (bDoorOpen)
                    {
                        SetLabelWarningIndicator("Injector Door Open");
                    }
                    else
                    {
                        SetLabelWarningIndicator(null);
                    }
                    mbDoorOpen = bDoorOpen;
                }

                InjectorSequence eNewSequence;
                eNewSequence = mInjectorCtrl.InjectorSequenceCurrent;

                meInjStatus = mInjectorCtrl.StatusVal;

                // A stopped injector is shown as None, which greys all stage labels through
                // MonitorSetSeqActive.
                if (meInjStatus == InjectorCtrl.RxStatus.NotRunning)
                {
                    eNewSequence = InjectorSequence.None;
                }

                if (mCurrentSequence != eNewSequence)
                {
                    MethodInvoker callbackMonSetSeqActive = null;

                    bool bSetActive;
                    bSetActive = true;

                    // When the acquisition already finished during the last needle wash, the step
                    // that follows is only deactivated, not lit again, and its timer is not
                    // restarted.
                    if (mCurrentSequence == InjectorSequence.WashNeedleLastBlank
                        || mCurrentSequence == InjectorSequence.WashNeedleLastSample)
                    {
                        if (eNewSequence == InjectorSequence.AcquisitionBlank
                            || eNewSequence == InjectorSequence.AcquisitionSample)
                        {
                            if (mbOriginAcqCompleteInternal)
                            {

                                bSetActive = false;

                            }
                        }
                    }

                    // The equilibrate start is stamped on the tick that first sees the step, so
                    // the wait below counts from there.
                    if (eNewSequence == InjectorSequence.EquilibrateBeforeAcq)
                    {
                        mdtEquilibrateBeforeAcq_StartTime = DateTime.Now;
                        mdtEquilibrateBeforeAcq_CurrentTime = DateTime.Now;
                    }

                    // A Windows Forms timer raises Tick on the form's thread, so the direct branch
                    // is the one normally taken. Either way, mCurrentSequence still holds the old
                    // step at this point.
                    if (this.InvokeRequired)
                    {
                        if (callbackMonSetSeqActive == null)
                        {
                            callbackMonSetSeqActive = delegate
                            {
                                MonitorSetSeqActive(mCurrentSequence, false);
                                if (bSetActive)
                                {
                                    MonitorSetSeqActive(eNewSequence, true);
                                }
                            };
                        }
                        this.Invoke(callbackMonSetSeqActive);
                    }
                    else
                    {
                        MonitorSetSeqActive(mCurrentSequence, false);
                        if (bSetActive)
                        {
                            MonitorSetSeqActive(eNewSequence, true);
                        }
                    }
                    // This must come after both calls, because the deactivation above needs the
                    // old value.
                    mCurrentSequence = eNewSequence;
                }

                // Until the configured equilibrate time has passed, each tick pumps messages and
                // sleeps 100 ms on the form's thread. After that, if the status lies between
                // WaitForEvent1 and WaitForEvent15 in declaration order, the wait is acknowledged
                // on each tick that still finds it so the injector can proceed.
                if (mCurrentSequence == InjectorSequence.EquilibrateBeforeAcq)
                {
                    mdtEquilibrateBeforeAcq_CurrentTime = DateTime.Now;
                    TimeSpan ts = mdtEquilibrateBeforeAcq_CurrentTime - mdtEquilibrateBeforeAcq_StartTime;
                    if (ts.TotalMilliseconds < mdDurationMsEquilibrateBeforeAcq)
                    {
                        System.Windows.Forms.Application.DoEvents();
                        System.Threading.Thread.Sleep(100);
                    }
                    else if (meInjStatus >= InjectorCtrl.RxStatus.WaitForEvent1
                        && meInjStatus <= InjectorCtrl.RxStatus.WaitForEvent15)
                    {
                        MethodInvoker callback = null;

                        if (this.InvokeRequired)
                        {
                            if (callback == null)
                            {
                                callback = delegate
                                {
                                    mInjectorCtrl.AcknowledgeWaitEvent(meInjStatus);
                                };
                            }
                            this.Invoke(callback);
                        }
                        else
                        {
                            mInjectorCtrl.AcknowledgeWaitEvent(meInjStatus);
                        }
                    }
                }

                // During a last needle wash the acquisition runs alongside. When the caller
                // reports the origin acquisition complete, the flag is consumed once and the
                // acquisition label is greyed while the wash label stays lit.
                if (mCurrentSequence == InjectorSequence.WashNeedleLastBlank
                    || mCurrentSequence == InjectorSequence.WashNeedleLastSample)
                {
                    if (mbOriginAcqComplete)
                    {
                        mbOriginAcqComplete = false;
                        MethodInvoker callback = null;

                        if (this.InvokeRequired)
                        {
                            if (callback == null)
                            {
                                callback = delegate
                                {
                                    SetLabelDisabled(labelActiveAcquisition, "Acquisition");
                                };
                            }
                            this.Invoke(callback);
                        }
                        else
                        {
                            SetLabelDisabled(labelActiveAcquisition, "Acquisition");
                        }
                    }
                }

                // An acquisition step that is waiting on an event is acknowledged only after
                // AcknowledgeAquisitionComplete. Clearing the request afterwards means a later
                // wait needs another call.
                if (mCurrentSequence == InjectorSequence.AcquisitionBlank
                    || mCurrentSequence == InjectorSequence.AcquisitionSample)
                {
                    if (meInjStatus >= InjectorCtrl.RxStatus.WaitForEvent1
                        && meInjStatus <= InjectorCtrl.RxStatus.WaitForEvent15)
                    {
                        if (mbAcknowledgeWaitEvent)
                        {
                            MethodInvoker callback = null;

                            if (this.InvokeRequired)
                            {
                                if (callback == null)
                                {
                                    callback = delegate
                                    {
                                        mInjectorCtrl.AcknowledgeWaitEvent(meInjStatus);
                                    };
                                }
                                this.Invoke(callback);
                            }
                            else
                            {
                                mInjectorCtrl.AcknowledgeWaitEvent(meInjStatus);
                            }
                            mbAcknowledgeWaitEvent = false;
                        }
                    }
                }

                // Lets pending window messages run before the timer is turned back on.
                System.Windows.Forms.Application.DoEvents();

            }
            catch (Exception ex)
            {
                string sMessage;
                sMessage = "Exception: " + ex.Message + System.Environment.NewLine;
                sMessage += "Occurred in mTimerInjectorSequence_Tick()";
                MessageBox.Show(sMessage, "Exception Occurred", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                mTimerInjectorSequence.Enabled = true;
            }
        }

        public InjectorSequence CurrentSequence
        {
            get { return mCurrentSequence; }
        }

        public InjectorCtrl.RxStatus InjectorStatus
        {
            get { return meInjStatus; }
        }

        /// <summary>
        /// True from the start of an acquisition step, or of a last needle wash, until
        /// AcknowledgeAquisitionComplete.
        /// </summary>
        public bool AcqusitionReadyToStart
        {
            get { return mbAcqReadyToStart; }
        }

        /// <summary>
        /// True from the start of an acquisition step until AcknowledgeAquisitionComplete; the last
        /// needle wash steps do not set it.
        /// </summary>
        public bool AcqusitionWaitingToComplete
        {
            get { return mbAcqWaitingToComplete; }
        }

        /// <summary>
        /// Setting true pauses polling. With the timer enabled, the ack starts false and the next
        /// tick sets it. With the timer disabled, no tick will fire, so the ack is given at once.
        /// Setting false clears the ack and enables the timer, which resumes polling; in this code
        /// that is also what starts polling in the first place.
        /// </summary>
        public bool LoadingUserProgFlag
        {
            set
            {
                mbLoadingUserProgFlag = value;

                if (mbLoadingUserProgFlag)
                {
                    if (mTimerInjectorSequence.Enabled)
                    {
                        mbLoadingUserProgFlagAck = false;
                    }
                    else
                    {
                        mbLoadingUserProgFlagAck = true;
                    }
                }
                else
                {
                    mbLoadingUserProgFlagAck = false;
                    mTimerInjectorSequence.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Becomes true once the monitor has taken note of a true LoadingUserProgFlag, and false
        /// again when the flag is cleared.
        /// </summary>
        public bool LoadingUserProgFlagAck
        {
            get { return mbLoadingUserProgFlagAck; }
        }

        /// <summary>
        /// Sets both completion flags. The tick clears one after greying the acquisition label and
        /// uses the other to decide whether to relight the acquisition.
        /// </summary>
        public bool OriginAcqComplete
        {
            set
            {
                mbOriginAcqComplete = value;
                mbOriginAcqCompleteInternal = value;
            }
        }

        delegate void CallbackOperationProgressChanged(double dCompletedTimeMilliSecs, double dRemainingTimeMilliSecs);
        delegate void CallbackAbort(string sAbortReason);

        /// <summary>
        /// Writes the current step's caption and fill, marshalling to the form's thread when
        /// needed. The caption is the operation name, then the elapsed time, then the remaining
        /// time when a learned duration exists. With no active step the caption is emptied and the
        /// fill is left as it is.
        /// </summary>
        public void OnRxEvt_OperationProgressChanged(double dCompletedTimeMilliSecs, double dRemainingTimeMilliSecs)
        {
            if (groupBoxCurrentSipperCycle.InvokeRequired)
            {
                CallbackOperationProgressChanged del = new CallbackOperationProgressChanged(OnRxEvt_OperationProgressChanged);
                this.Invoke(del, new object[] { dCompletedTimeMilliSecs, dRemainingTimeMilliSecs });
            }
            else
            {
                if (mCurrentSequence != InjectorSequence.None)
                {
                    string sCustomText;
                    sCustomText = msCurrentInjSeqOperation;
                    sCustomText += " - ";

                    // The format depends on size: 8500 ms shows as "08.5", 75300 ms as "01:15.3",
                    // and 3723400 ms as "1:02:03.4". The milliseconds are cast to int before the
                    // TimeSpan is built.
                    TimeSpan ts = new TimeSpan(0, 0, 0, 0, (int)dCompletedTimeMilliSecs);
                    // 29999 marks an unknown duration (see MonitorSetSeqActive), so only the
                    // elapsed time is shown.
                    if (mCpbCurrentOper.Maximum == 30 * 1000 - 1)
                    {
                        if (ts.TotalHours >= 1.0)
                        {
                            sCustomText += ts.ToString(@"h\:mm\:ss\.f");
                        }
                        else if (ts.TotalMinutes >= 1.0)
                        {
                            sCustomText += ts.ToString(@"mm\:ss\.f");
                        }
                        else
                        {
                            sCustomText += ts.ToString(@"ss\.f");
                        }
                    }
                    else
                    {
                        if (ts.TotalHours >= 1.0)
                        {
                            sCustomText += ts.ToString(@"h\:mm\:ss\.f");
                        }
                        else if (ts.TotalMinutes >= 1.0)
                        {
                            sCustomText += ts.ToString(@"mm\:ss\.f");
                        }
                        else
                        {
                            sCustomText += ts.ToString(@"ss\.f");
                        }

                        // Remaining time appears only while it is positive. Example: with a
                        // maximum of 12300 and 4000 elapsed, the caption ends "04.0 (Remain:
                        // 08.3)". Once a step overruns, only the elapsed time is shown.
                        if (dRemainingTimeMilliSecs > 0)
                        {
                            sCustomText += " (Remain: ";
                            TimeSpan tsRemain = new TimeSpan(0, 0, 0, 0, (int)dRemainingTimeMilliSecs);
                            if (tsRemain.TotalHours >= 1.0)
                            {
                                sCustomText += tsRemain.ToString(@"h\:mm\:ss\.f");
                            }
                            else if (tsRemain.TotalMinutes >= 1.0)
                            {
                                sCustomText += tsRemain.ToString(@"mm\:ss\.f");
                            }
                            else
                            {
                                sCustomText += tsRemain.ToString(@"ss\.f");
                            }
                            sCustomText += ")";
                        }
                    }

                    mCpbCurrentOper.CustomText = sCustomText;

                    // Wraps the fill so that a step running past its maximum starts the bar again.
                    // Example: 65000 ms with a maximum of 29999 gives 35001, then 5002.
                    while (dCompletedTimeMilliSecs > (double)mCpbCurrentOper.Maximum)
                    {
                        dCompletedTimeMilliSecs -= (double)mCpbCurrentOper.Maximum;
                    }
                    mCpbCurrentOper.Value = (int)dCompletedTimeMilliSecs;
                }
                else
                {
                    mCpbCurrentOper.CustomText = "";
                }
            }
        }

        /// <summary>
        /// Stops only the step progress timer; injector polling continues.
        /// </summary>
        public void StopAcquisitionTimer()
        {
            mTimerOperationProgress.Enabled = false;
        }

        /// <summary>
        /// Disables the button and pumps messages so the greyed state is drawn before the abort
        /// handlers run. Then it raises the abort with a null reason and closes the window.
        /// </summary>
        private void buttonAbort_Click(object sender, EventArgs e)
        {
            buttonAbort.Enabled = false;
            System.Windows.Forms.Application.DoEvents();

            OnRxEvt_Abort(null);
            this.Close();
        }

        /// <summary>
        /// Marshals to the form's thread if needed, greys all stage labels and raises
        /// RaiseEvent_MonitorAbortDetectedInjector with the given reason.
        /// </summary>
        public void OnRxEvt_Abort(string sAbortReason)
        {
            if (buttonAbort.InvokeRequired)
            {
                CallbackAbort del = new CallbackAbort(OnRxEvt_Abort);
                this.Invoke(del, new object[] { sAbortReason });
            }
            else
            {
                ResetAllSequenceControlsToDisabled();
                RaiseEvent_MonitorAbortDetectedInjector(sAbortReason);
            }
        }

        /// <summary>
        /// A null or empty message hides the error label and shrinks the form by the
        /// label-to-button gap. Any other text is shown and the form grows by the stored gap. At a
        /// bottom position the top edge moves by the same amount, so the bottom edge stays fixed on
        /// screen.
        /// </summary>
        public void SetLabelWarningIndicator(string sMessage)
        {
            if (sMessage == null || sMessage.Length == 0)
            {
                labelErrorIndicator.Visible = false;
                mnErrorIndicatorHeightDiff = buttonAbort.Location.Y - labelErrorIndicator.Location.Y;
                this.Height = this.Height - mnErrorIndicatorHeightDiff;
                if (mScreenLoc == ScreenLocation.BottomLeft
                    || mScreenLoc == ScreenLocation.BottomRight)
                {
                    this.Location = new Point(this.Location.X, this.Location.Y + mnErrorIndicatorHeightDiff);
                }
            }
            else
            {
                labelErrorIndicator.Text = sMessage;
                labelErrorIndicator.Visible = true;
                this.Height = this.Height + mnErrorIndicatorHeightDiff;
                if (mScreenLoc == ScreenLocation.BottomLeft
                    || mScreenLoc == ScreenLocation.BottomRight)
                {
                    this.Location = new Point(this.Location.X, this.Location.Y - mnErrorIndicatorHeightDiff);
                }
            }
            this.Refresh();
        }

        /// <summary>
        /// Applies the saved top-most choice, screen number and corner. A screen number that is out
        /// of range, or a failure reading the screen list, falls back to screen 0. A corner outside
        /// 0 to 3 falls back to bottom right. SetScreenLocation then places the window and saves
        /// the result, and the location menu is preselected to match the saved index.
        /// </summary>
        private void SetupScreenAttributes()
        {
            this.TopMost = Properties.Settings.Default.RunMonTopMost;
            tsmiRunMonTopMost.Checked = this.TopMost;
            int nNumScreens = 1;
            try
            {
                this.StartPosition = FormStartPosition.Manual;
                nNumScreens = Screen.AllScreens.GetLength(0);
                mnScreenNum = Properties.Settings.Default.RunMonScreenNum;
            }
            catch (Exception ex)
            {
                string s = ex.Message;
                // dummy
                mnScreenNum = 0;
                nNumScreens = 1;
            }
            finally
            {
                if (mnScreenNum >= nNumScreens)
                {
                    mnScreenNum = 0;
                }
            }

            try
            {
                int nScreenLoc = Properties.Settings.Default.RunMonScreenLoc;
                mScreenLoc = ScreenLocation.BottomRight;
                if (nScreenLoc >= 0 && nScreenLoc < (int)(ScreenLocation.Max))
                {
                    mScreenLoc = (ScreenLocation)nScreenLoc;
                }

                // Set current screen
                SetScreenLocation(mnScreenNum, mScreenLoc);

                if (nScreenLoc < tscbRunMonLocation.Items.Count)
                {
                    tscbRunMonLocation.SelectedIndex = nScreenLoc;
                }
            }
            catch (Exception ex)
            {
                string s;
                s = ex.Message;
                // dummy
            }
        }

        /// <summary>
        /// Places the window at the chosen corner of screen nScreenNum, counting screens in
        /// Screen.AllScreens order, and saves the screen and corner to settings. An index past the
        /// last screen becomes 0. Positions use the screen's full Bounds. Example: on a 1920x1080
        /// screen at the origin with a 362x223 form, BottomRight gives (1558, 857).
        /// </summary>
        private void SetScreenLocation(int nScreenNum, ScreenLocation eScreenLoc)
        {
            int nLocalScreenNum = 0;
            int nNumScreens = Screen.AllScreens.GetLength(0);

            try
            {
                if (nScreenNum >= nNumScreens)
                {
                    nScreenNum = 0;
                }

                mnScreenNum = nScreenNum;
                Properties.Settings.Default.RunMonScreenNum = mnScreenNum;

                foreach (Screen scr in Screen.AllScreens)
                {
                    if (nLocalScreenNum == nScreenNum)
                    {
                        switch (eScreenLoc)
                        {
                            case ScreenLocation.TopLeft:
                                Location = new Point(scr.Bounds.Left, scr.Bounds.Top);
                                Properties.Settings.Default.RunMonScreenLoc = 0;
                                mScreenLoc = ScreenLocation.TopLeft;
                                break;
                            case ScreenLocation.TopRight:
                                Location = new Point(scr.Bounds.Right - Width, scr.Bounds.Top);
                                Properties.Settings.Default.RunMonScreenLoc = 1;
                                mScreenLoc = ScreenLocation.TopRight;
                                break;
                            case ScreenLocation.BottomLeft:
                                int nBottomLeft;
                                nBottomLeft = scr.Bounds.Bottom - Height;
                                Location = new Point(scr.Bounds.Left, nBottomLeft);
                                Properties.Settings.Default.RunMonScreenLoc = 2;
                                mScreenLoc = ScreenLocation.BottomLeft;
                                break;
                            case ScreenLocation.BottomRight:
                            default:
                                Location = new Point(scr.Bounds.Right - Width, scr.Bounds.Bottom - Height);
                                Properties.Settings.Default.RunMonScreenLoc = 3;
                                mScreenLoc = ScreenLocation.BottomRight;
                                break;
                        }
                        break;
                    }
                    nLocalScreenNum++;
                }
                Properties.Settings.Default.Save();
            }
            catch (Exception ex)
            {
                string s;
                s = ex.Message;
                // dummy
            }
        }

        /// <summary>
        /// Moves the window to the chosen screen while keeping the current corner. The index is
        /// clamped to 0 when the screen list has shrunk, and the menu closes after the move.
        /// </summary>
        private void tscbRunMonScreenNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int nNumScreens = Screen.AllScreens.GetLength(0);
                int nScreenNum = tscbRunMonScreenNum.SelectedIndex;
                if (nScreenNum >= nNumScreens)
                {
                    nScreenNum = 0;
                }

                SetScreenLocation(nScreenNum, mScreenLoc);

                this.contextMenuStripRunMon.Close();
            }
            catch (Exception ex)
            {
                string s;
                s = ex.Message;
                // dummy
            }
        }

        /// <summary>
        /// Rebuilds the screen list every time the menu opens, since the number of monitors can
        /// change between openings. Entries read "Screen #1", "Screen #2" and so on, with 0-based
        /// indexes. The change handler is detached while the list is filled and selected, so
        /// preselecting the saved screen does not move the window.
        /// </summary>
        private void contextMenuStripRunMon_Opening(object sender, CancelEventArgs e)
        {
            int nNumScreens = 1;
            tscbRunMonScreenNum.SelectedIndexChanged -= tscbRunMonScreenNum_SelectedIndexChanged;
            try
            {
                nNumScreens = Screen.AllScreens.GetLength(0);
                mnScreenNum = Properties.Settings.Default.RunMonScreenNum;
                tscbRunMonScreenNum.Items.Clear();
                for (int nCounter = 1; nCounter <= nNumScreens; nCounter++)
                {
                    string sMenuEntryText;
                    sMenuEntryText = "Screen #" + nCounter.ToString();
                    tscbRunMonScreenNum.Items.Add(sMenuEntryText);
                }

                if (mnScreenNum < tscbRunMonScreenNum.Items.Count)
                {
                    tscbRunMonScreenNum.SelectedIndex = mnScreenNum;
                }
            }
            catch (Exception ex)
            {
                string s;
                s = ex.Message;
                // dummy
            }

            tscbRunMonScreenNum.SelectedIndexChanged += tscbRunMonScreenNum_SelectedIndexChanged;
        }

        /// <summary>
        /// Maps the chosen entry straight to a ScreenLocation, because the entries follow the
        /// enum's order, then moves the window on the current screen.
        /// </summary>
        private void tscbRunMonLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int nScreenLocIndex;
                nScreenLocIndex = tscbRunMonLocation.SelectedIndex;

                if (nScreenLocIndex < (int)(ScreenLocation.Max))
                {
                    ScreenLocation eScreenLoc;
                    eScreenLoc = (ScreenLocation)nScreenLocIndex;
                    SetScreenLocation(mnScreenNum, eScreenLoc);
                    this.contextMenuStripRunMon.Close();
                }
            }
            catch (Exception ex)
            {
                string s;
                s = ex.Message;
                // dummy
            }
        }

        /// <summary>
        /// A click flips the check mark, and CheckedChanged then applies and saves it.
        /// </summary>
        private void tsmiRunMonTopMost_Click(object sender, EventArgs e)
        {
            tsmiRunMonTopMost.Checked = !tsmiRunMonTopMost.Checked;
        }

        /// <summary>
        /// Applies the top-most state to the window and saves it so the next run starts the same
        /// way.
        /// </summary>
        private void tsmiRunMonTopMost_CheckedChanged(object sender, EventArgs e)
        {
            this.TopMost = tsmiRunMonTopMost.Checked;
            Properties.Settings.Default.RunMonTopMost = tsmiRunMonTopMost.Checked;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Empties the three cycle counters and repaints them immediately.
        /// </summary>
        public void ClearRunType()
        {
            labelCurrBlankCycles.Text = "";
            labelCurrSampleCycles.Text = "";
            labelCurrRepeatCycles.Text = "";

            labelCurrBlankCycles.Refresh();
            labelCurrSampleCycles.Refresh();
            labelCurrRepeatCycles.Refresh();
        }

        /// <summary>
        /// Empties the cycle counters, shifts a bottom-placed window down by
        /// mnErrorIndicatorHeightDiff, and pairs the stage labels with indicator info.
        /// </summary>
        private void SetRunType()
        {
            labelCurrBlankCycles.Text = "";
            labelCurrSampleCycles.Text = "";
            labelCurrRepeatCycles.Text = "";

            if (mScreenLoc == ScreenLocation.BottomLeft
                || mScreenLoc == ScreenLocation.BottomRight)
            {
                this.Location = new Point(this.Location.X, this.Location.Y + mnErrorIndicatorHeightDiff);
            }

            SetIndicatorControls();
        }

        /// <summary>
        /// Pairs each stage label with a colour and a caption through
        /// InjectorControlIndicatorInfo.SetActiveInfo, one new info object per label.
        /// </summary>
        private void SetIndicatorControls()
        {
            InjectorControlIndicatorInfo info;

            info = new InjectorControlIndicatorInfo();
            info.SetActiveInfo(labelWash, Color.Aqua, "Wash Needle");

            info = new InjectorControlIndicatorInfo();
            info.SetActiveInfo(labelFillSampleLoop, Color.RoyalBlue, "Wash Sample Loop");

            info = new InjectorControlIndicatorInfo();
            info.SetActiveInfo(labelFillFlowCell, Color.Goldenrod, "Fill Flow Cell");

            info = new InjectorControlIndicatorInfo();
            info.SetActiveInfo(labelActiveAcquisition, Color.LightGreen, "Blank Acq.");
        }

        /// <summary>
        /// Returns all four stage labels to their idle captions and grey look; the None,
        /// StatusError, abort and load paths all use it.
        /// </summary>
        private void ResetAllSequenceControlsToDisabled()
        {
            SetLabelDisabled(labelWash, "Wash");
            SetLabelDisabled(labelFillSampleLoop, "Sample Loop");
            SetLabelDisabled(labelFillFlowCell, "Flow Cell");
            SetLabelDisabled(labelActiveAcquisition, "Acquisition");
        }

        /// <summary>
        /// Shows overall progress as "Cycle 3 of 10", sets the maximum to the total number of
        /// samples and blanks and sets the value to the current counter. The maximum is set before
        /// the value. Exceptions are dropped.
        /// </summary>
        public void SetCurrentExperiment(int nExperimentCounterCurrent, int nTotalSamplesAndBlanksInExp)
        {
            try
            {
                int nLocalCurrExp = nExperimentCounterCurrent;

                string sCustomText2;
                sCustomText2 = string.Format("Cycle {0} of {1}"
                    , nLocalCurrExp.ToString()
                    , nTotalSamplesAndBlanksInExp.ToString());
                mCpbTotalOper.CustomText = sCustomText2;

                mCpbTotalOper.Maximum = nTotalSamplesAndBlanksInExp;
                mCpbTotalOper.Value = nLocalCurrExp;

            }
            catch (Exception ex)
            {
                string s;
                s = ex.Message;
                // dummy
            }
        }

        /// <summary>
        /// The index is 0-based, so 0 with a maximum of 2 shows "1 of 2".
        /// </summary>
        public void SetCurrentInfoBlank(int nCurrIndex, int nMax)
        {
            nCurrIndex++;   // zero based to 1 based
            string s = string.Format("{0} of {1}", nCurrIndex.ToString(), nMax.ToString());
            labelCurrBlankCycles.Text = s;
            labelCurrBlankCycles.Refresh();
        }
        /// <summary>
        /// The index is 0-based: 1 with a maximum of 3 shows "2 of 3", while -1 shows an empty
        /// label.
        /// </summary>
        public void SetCurrentInfoSample(int nCurrIndex, int nMax)
        {
            nCurrIndex++;   // zero based to 1 based
            string s = "";
            if (nCurrIndex > 0)
            {
                s = string.Format("{0} of {1}", nCurrIndex.ToString(), nMax.ToString());
            }
            labelCurrSampleCycles.Text = s;
            labelCurrSampleCycles.Refresh();
        }

        /// <summary>
        /// Both arguments are 0-based, so (1, 1) shows "2 of 2". An index of -1 or a maximum of -1
        /// leaves the label empty.
        /// </summary>
        public void mnExpIndexRepeat(int nCurrIndex, int nMax)
        {
            nCurrIndex++;   // zero based to 1 based
            nMax++;         // zero based to 1 based
            string s = "";
            if (nCurrIndex > 0 && nMax > 0)
            {
                s = string.Format("{0} of {1}", nCurrIndex.ToString(), nMax.ToString());
            }
            labelCurrRepeatCycles.Text = s;
            labelCurrRepeatCycles.Refresh();
        }

        /// <summary>
        /// Requests a one-time acknowledgement of the injector's wait event on the next acquisition
        /// tick and clears both acquisition readiness flags.
        /// </summary>
        public void AcknowledgeAquisitionComplete()
        {
            mbAcknowledgeWaitEvent = true;
            mbAcqReadyToStart = false;
            mbAcqWaitingToComplete = false;
        }
    }
}
