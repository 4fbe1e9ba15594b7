/*
 * Drives a borderless status window that follows one sample-queue run: a caller hands it the list
 * of steps with SetSequenceList, then marks each step active or inactive as the run moves on, and
 * a form timer redraws a custom progress bar with elapsed and remaining time. For Wait,
 * Acquisition and FillStablization the timer measures elapsed time from the wall clock and polls
 * the DAQmx6212 object for error flags; for every other step it reads pump time from that object.
 * The abort button and detected hardware errors both raise RaiseEvent_MonitorAbortDetected so the
 * owner can stop the run. A context menu picks the screen, corner and top-most state, and these
 * choices are written to application settings so the next window opens in the same place. Error
 * display grows the window by the gap saved when the error label was hidden at load time.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Diagnostics;      // ERROR CHECKING

namespace EvraNix
{
    public partial class AquSampleQRunMonitor : Form
    {
        /// <summary>
        /// Run object passed in by the owner; no member in this class reads it.
        /// </summary>
        public ElnoNia mAlratoAquSampleQ;

        /// <summary>
        /// Hardware interface queried on every timer tick for pump times and error flags, and told
        /// the duration and polling interval of each new step.
        /// </summary>
        public DAQmx6212 mDAQmx6212;

        /// <summary>
        /// Both bars are created in the constructor and take the place and size of the hidden
        /// designer ProgressBars, so layout stays editable in the designer.
        /// </summary>
        private CustomProgressBar mCpbTotalOper;       // progress bar for total operations 
        private CustomProgressBar mCpbCurrentOper;     // progress bar for ongoing operations in sequence

        /// <summary>
        /// Stays null until SetSequenceList runs; SetSeqIndicatorsInactive walks this list, so that
        /// call must come first.
        /// </summary>
        private SipperSequenceList mCurrentSequenceList;
        /// <summary>
        /// Decides which time source the timer tick uses and whether the acquisition text layout
        /// applies.
        /// </summary>
        private SipperSequence mCurrentSequence;
        /// <summary>
        /// Tooltip text of the active step's indicator, used as the prefix of the progress bar
        /// text; cleared when a step starts or ends.
        /// </summary>
        private String msCurrentSipSeqOperation;
        /// <summary>
        /// Wall-clock start of the current non-pump step; the tick subtracts it from now to get
        /// elapsed milliseconds.
        /// </summary>
        private DateTime mdtNonPumpStartTime;

        /// <summary>
        /// Created in the Load handler, so the MouseEnter handler must not run before the form has
        /// loaded.
        /// </summary>
        private ToolTip mToolTipSeq;

        /// <summary>
        /// These delegates let OnRxEvt_Abort and OnRxEvt_OperationProgressChanged re-call
        /// themselves through Invoke when reached from a thread other than the one owning the form.
        /// </summary>
        private delegate void CallbackAbort();
        private delegate void CallbackOperationProgressChanged(double dCompletedPumpTimeMilliSecs, double dRemainingPumpTimeMilliSecs);  

        // User defined error event to main form if abort button Clicked

        public delegate void Event_MonitorAbortDetected(String sAbortCause);              
        /// <summary>
        /// Raised with null when the user presses Abort, and with a comma-separated list of
        /// hardware conditions when the timer tick finds the error state set.
        /// </summary>
        public event Event_MonitorAbortDetected RaiseEvent_MonitorAbortDetected;

        // for supporting multiple monitors

        private int mnScreenNum;
        
        /// <summary>
        /// The first four values follow the order of the location combo box items, so a selected
        /// index casts straight to a value; Max is the count used as the upper bound.
        /// </summary>
        public enum ScreenLocation { TopLeft, TopRight, BottomLeft, BottomRight, Max };

        /// <summary>
        /// Used by the error display and by SetRunType to decide whether the window must shift
        /// vertically to keep its bottom edge in place.
        /// </summary>
        private ScreenLocation mScreenLoc;  //  where to display the monitor

        /// <summary>
        /// Filled in SetRunType as the abort button's Y minus the error label's Y; with the
        /// designer positions of 189 and 164 that is 25 pixels.
        /// </summary>
        private int mnErrorIndicatorHeightDiff;       // Height Different Between Errore Label and Abort Button

        // set by GUI or user control
        //  - not to be confused by internal program functions
        public SipperSequence CurrentSequence
        {
            // Plain access to the same field the step methods write; setting it changes which
            // branch the next timer tick takes.
            get
            {
                return this.mCurrentSequence;
            }
            set
            {
                this.mCurrentSequence = value;
            }
        }

        /// <summary>
        /// InitializeComponent must run first because every later step reads designer controls; the
        /// saved screen and corner replace these defaults in the Load handler.
        /// </summary>
        public AquSampleQRunMonitor(ElnoNia oAlratoAquSampleQ, DAQmx6212 oDAQmx6212)
        {
            this.InitializeComponent();

            this.mAlratoAquSampleQ = oAlratoAquSampleQ;
            this.mDAQmx6212 = oDAQmx6212;

            // Set the Monitor at first position
            this.mnScreenNum = 0;
            // Default corner until SetupScreenAttributes reads the saved value.
            this.mScreenLoc = ScreenLocation.BottomRight;

            // progress bar is used as "container" for the custom progress bar
            //  - we don't make the system progress bar visible
            this.progressBarTotalExp.Visible = false;                     // leave hidden

            // The custom bar is added to the same group box as the hidden placeholder, so copying
            // the placeholder's Location and size puts it at exactly the same spot inside the
            // group.
            this.mCpbTotalOper = new CustomProgressBar();
            this.mCpbTotalOper.DisplayStyle = ProgressBarDisplayText.CustomText;
            this.groupBoxTotalSampleQCycles.Controls.Add(this.mCpbTotalOper);
            // SetBounds takes the placeholder's group-relative position, for example X 4, Y 54,
            // width 375, height 18 from the designer values.
            this.mCpbTotalOper.SetBounds(this.progressBarTotalExp.Location.X, progressBarTotalExp.Location.Y,
                                        this.progressBarTotalExp.Width, this.progressBarTotalExp.Height);
            this.mCpbTotalOper.Value = 0;

            // progress bar is used as "container" for the custom progress bar
            //  - we don't make the system progress bar visible
            this.progressBar2.Visible = false;                     // leave hidden

            // Same substitution for the current-step bar, using the hidden progressBar2 inside the
            // current-cycle group box.
            this.mCpbCurrentOper = new CustomProgressBar();
            this.mCpbCurrentOper.DisplayStyle = ProgressBarDisplayText.CustomText;
            this.groupBoxCurrentSipperCycle.Controls.Add(this.mCpbCurrentOper);
            this.mCpbCurrentOper.SetBounds(this.progressBar2.Location.X, progressBar2.Location.Y,
                                        this.progressBar2.Width, this.progressBar2.Height);
            this.mCpbCurrentOper.Value = 0;

            // No step is active yet: the None sequence makes MonitorSetSeqActive return early and
            // the tick falls into the pump-time branch.
            this.msCurrentSipSeqOperation = "";
            this.mCurrentSequence = SipperSequence.None;
            this.mCurrentSequenceList = null;

            // Given a value now so an elapsed time computed before any non-pump step starts is
            // measured from construction.
            this.mdtNonPumpStartTime = DateTime.Now;

        }

        // Runtime Monitor Set Up

        private void AquSampleQRunMonitor_Load(object sender, EventArgs e)
        {
            // Order matters: the saved screen and corner are applied before SetRunType, which
            // shrinks the height and, for bottom corners, moves the window down by the same amount
            // so its bottom edge stays on the screen edge.
            this.ResetAllSequenceControlsToDisabled();             // clear controls Enable/disable
            // SetupScreenAttributes sets the top-most check and the location combo selection
            // before the handlers below are attached, so restoring saved values does not trigger a
            // move or a settings save.
            this.SetupScreenAttributes();                          // set alwasy on top and location

            /// Set Run Type for this Monitor Display 
            this.SetRunType();

            // Attached only after the saved corner has been selected in the combo box.
            this.tscbRunMonLocation.SelectedIndexChanged += this.tscbRunMonLocation_SelectedIndexChanged;

            this.tsmiRunMonTopMost.CheckedChanged += this.tsmiRunMonTopMost_CheckedChanged;

            // create a tool tip control
            this.mToolTipSeq = new ToolTip();
        }

        /// <summary>
        /// Rewrites the shared blank/sample indicator for the next fill, because FillBlank and
        /// FillSample use the same label; for channel 2 of a sample the label reads Sa2 and the
        /// tooltip Sample Chan 2.
        /// </summary>
        public void MonitorSetSampleBlankLabel(bool bExpIsBlank, Int32 nIndexChan)
        {
            try
            {
                // The Tag holds the indicator info for this label; if it is missing or of another
                // type the method returns with nothing changed.
                Object oSCII_SampleOrBlankActive = this.labelActiveBlankSample.Tag;
                if (oSCII_SampleOrBlankActive == null || oSCII_SampleOrBlankActive.GetType() != typeof(SipperControlIndicatorInfo))
                    return;
                SipperControlIndicatorInfo sci_SampleOrBlankActive = (SipperControlIndicatorInfo)oSCII_SampleOrBlankActive;

                // Blank fills get light green with black text, sample fills dark green with white
                // text, so the two are told apart by colour as well as by the label text.
                if (bExpIsBlank)
                {
                    sci_SampleOrBlankActive.mColorBackActive = Color.LightGreen;
                    sci_SampleOrBlankActive.mColorForeActive = Color.Black;
                    sci_SampleOrBlankActive.msToolTipText = "Blank";

                    this.labelActiveBlankSample.Text = "Blk";
                }
                else
                {
                    sci_SampleOrBlankActive.mColorBackActive = Color.DarkGreen;
                    sci_SampleOrBlankActive.mColorForeActive = Color.White;
                    sci_SampleOrBlankActive.msToolTipText = "Sample Chan " + nIndexChan.ToString();

                    this.labelActiveBlankSample.Text = "Sa" + nIndexChan.ToString();
                }
                // Refresh repaints the label at once rather than waiting for the next paint
                // message.
                this.labelActiveBlankSample.Refresh();
            }
            catch (Exception oExcept)
            {
                String strMsg = oExcept.Message;
            }
        }

        // called by GUI to start a new sequence operation
        public void MonitorSetSeqActive(SipperSequence ss, double dDurationMin)
        {
            // Starts a step: all indicators in the current list are first reset, then the one for
            // ss is marked active, and if the duration is positive the hardware pump timer and the
            // form timer are armed.
            try
            {
                // The first value is handed to the DAQmx6212 digital-input polling interval and
                // the second becomes the form timer interval; Acquisition raises them to 1000 and
                // 300 milliseconds.
                Int32 nDrainPumpTimerRefreshMilliSecs = 500;    
                Int32 nAcqPumpTimerRefreshMilliSecs = 100;       
                
                // Clears the previous active highlight; this depends on SetSequenceList having set
                // the list.
                this.SetSeqIndicatorsInactive();
                this.mCurrentSequence = ss;
                object oActiveSeqCtrl = null;

                switch (ss)
                {
                    // FillBlank and FillSample share one label, whose look for the coming fill is
                    // set by MonitorSetSampleBlankLabel.
                    case SipperSequence.FillBlank:
                        oActiveSeqCtrl = this.labelActiveBlankSample.Tag;
                        break;
                    case SipperSequence.FillSample:
                        oActiveSeqCtrl = this.labelActiveBlankSample.Tag;
                        break;
                    case SipperSequence.FillStablization:
                        this.mdtNonPumpStartTime = DateTime.Now;
                        oActiveSeqCtrl = this.labelActiveStablization.Tag;
                        break;
                    // Acquisition is timed from the wall clock, so its start time is taken here
                    // along with slower refresh rates.
                    case SipperSequence.Acquisition:
                        
                        nDrainPumpTimerRefreshMilliSecs = 1000;
                        nAcqPumpTimerRefreshMilliSecs = 300;
                        this.mdtNonPumpStartTime = DateTime.Now;
                        oActiveSeqCtrl = this.labelActiveAcquisition.Tag;
                        break;
                    case SipperSequence.DrainPostAcq:
                        oActiveSeqCtrl = this.labelActiveDrain1.Tag;
                        break;
                    case SipperSequence.SampleRinse:
                        oActiveSeqCtrl = this.labelActiveRinseSample.Tag;
                        break;
                    case SipperSequence.Cleaner:
                        oActiveSeqCtrl = this.labelActiveClearner.Tag;
                        break;
                    case SipperSequence.CleanerRinse:
                        oActiveSeqCtrl = this.labelActiveRinseCleaner.Tag;
                        break;
                    case SipperSequence.DrainPostClean:
                        oActiveSeqCtrl = this.labelActiveDrain2.Tag;
                        break;
                    case SipperSequence.FillDeionizedWater:
                        oActiveSeqCtrl = this.labelActiveDeionizedWater.Tag;
                        break;
                    case SipperSequence.Wait:
                        this.mdtNonPumpStartTime = DateTime.Now;
                        oActiveSeqCtrl = this.labelActiveWait.Tag;
                        break;
                    case SipperSequence.DrainPostDeionWat:
                        oActiveSeqCtrl = this.labelActiveDrain3.Tag;
                        break;
                    case SipperSequence.None:
                    default:
                        // None and any unlisted value leave all indicators reset and start no
                        // timer.
                        return; // exit
                }

                // Cleared first so a step whose Tag is missing shows an empty operation name
                // instead of the previous step's.
                this.msCurrentSipSeqOperation = "";
                if (oActiveSeqCtrl != null && oActiveSeqCtrl.GetType() == typeof(SipperControlIndicatorInfo))
                {
                    SipperControlIndicatorInfo sci = (SipperControlIndicatorInfo)oActiveSeqCtrl;
                    sci.SetControlActive();
                    this.msCurrentSipSeqOperation = sci.GetToolTipText();
                }

                // Minutes to milliseconds: 0.5 minutes becomes 30000, which is also the bar's
                // Maximum; the cast to Int32 drops any fraction of a millisecond.
                Double dDurationMilliSec = dDurationMin * 60 * 1000;
                if (dDurationMilliSec > 0)
                {
                    this.mDAQmx6212.PresetPumpTimerDuration(dDurationMilliSec);
                    this.mCpbCurrentOper.Value = 0;
                    this.mCpbCurrentOper.Maximum = (Int32)dDurationMilliSec;
                    // The current bar is reset to 0 before the new Maximum is applied so a value
                    // left from the last step cannot exceed it.
                    this.mDAQmx6212.SetInveralTimerReadDigitalInputsVal(nDrainPumpTimerRefreshMilliSecs);

                    // Zero or negative durations skip this block, so the form timer keeps whatever
                    // state it had.
                    this.mTimerOperationProgress.Interval = nAcqPumpTimerRefreshMilliSecs;
                    this.mTimerOperationProgress.Enabled = true;
                }
            }
            catch (Exception oExcept)
            {
                String sExceptionMsg = oExcept.Message;
            }
        }

        // called by GUI to clear a completed sequence operation
        public void MonitorSetSeqInactive(SipperSequence ss)
        {
            // Ends a step: stores ss as current, returns its indicator to the inactive look, and
            // empties the current bar; the form timer is not stopped here.
            try
            {
                this.mCurrentSequence = ss;

                Object oActiveSeqCtrl = null;

                switch (ss)
                {
                    case SipperSequence.FillBlank:
                        oActiveSeqCtrl = this.labelActiveBlankSample.Tag;
                        break;
                    case SipperSequence.FillSample:
                        oActiveSeqCtrl = this.labelActiveBlankSample.Tag;
                        break;
                    // Stabilization and Wait restart the wall-clock start time here as well as
                    // when they begin.
                    case SipperSequence.FillStablization:
                        this.mdtNonPumpStartTime = DateTime.Now;
                        oActiveSeqCtrl = this.labelActiveStablization.Tag;
                        break;
                    case SipperSequence.Acquisition:
                        oActiveSeqCtrl = this.labelActiveAcquisition.Tag;
                        break;
                    case SipperSequence.DrainPostAcq:
                        oActiveSeqCtrl = this.labelActiveDrain1.Tag;
                        break;
                    case SipperSequence.SampleRinse:
                        oActiveSeqCtrl = this.labelActiveRinseSample.Tag;
                        break;
                    case SipperSequence.Cleaner:
                        oActiveSeqCtrl = this.labelActiveClearner.Tag;
                        break;
                    case SipperSequence.CleanerRinse:
                        oActiveSeqCtrl = this.labelActiveRinseCleaner.Tag;
                        break;
                    case SipperSequence.DrainPostClean:
                        oActiveSeqCtrl = this.labelActiveDrain2.Tag;
                        break;
                    case SipperSequence.FillDeionizedWater:
                        oActiveSeqCtrl = this.labelActiveDeionizedWater.Tag;
                        break;
                    case SipperSequence.Wait:
                        this.mdtNonPumpStartTime = DateTime.Now;
                        oActiveSeqCtrl = this.labelActiveWait.Tag;
                        break;
                    case SipperSequence.DrainPostDeionWat:
                        oActiveSeqCtrl = this.labelActiveDrain3.Tag;
                        break;
                    case SipperSequence.None: 
                        break;
                }

                // Cleared so later progress text no longer carries the finished step's name.
                this.msCurrentSipSeqOperation = "";
                if (oActiveSeqCtrl != null && oActiveSeqCtrl.GetType() == typeof(SipperControlIndicatorInfo))
                {
                    SipperControlIndicatorInfo sci = (SipperControlIndicatorInfo)oActiveSeqCtrl;
                    sci.SetControlInactive(null);
                }

                // Text is cleared before Value so the bar repaints empty.
                this.mCpbCurrentOper.CustomText = "";
                this.mCpbCurrentOper.Value = 0;
            }
            catch (Exception oExcept)
            {
                String strMsg = oExcept.Message;
            }
        }

        /////////////////////////////////
        //       Timer Callback        //
        /////////////////////////////////
    #region Timer_Callback

        // Timer Call
        private void mTimerOperationProgress_Tick(object sender, EventArgs e)
        {
            // Runs every mTimerOperationProgress.Interval milliseconds while enabled; any
            // exception is shown in a message box and the timer keeps its state.
            try
            {
                Double dCompletedPumpTimeMilliSecs = 0.0;
                Double dRemainingPumpTimeMilliSecs = 0.0;

                // These three steps have no pump time in the hardware object, so elapsed time is
                // taken from the clock and remaining time from the bar's Maximum.
                if (this.mCurrentSequence == SipperSequence.Wait ||
                    this.mCurrentSequence == SipperSequence.Acquisition ||
                    this.mCurrentSequence == SipperSequence.FillStablization)
                {
                    DateTime dtNow = DateTime.Now;
                    // Example: a step started 12.5 seconds ago gives 12500 milliseconds.
                    dCompletedPumpTimeMilliSecs = (dtNow - this.mdtNonPumpStartTime).TotalMilliseconds;            // current time elapsed, in millisecs

                    // With a Maximum of 30000 and 12500 elapsed, 17500 remain; once elapsed passes
                    // Maximum the value turns negative and is clamped below.
                    dRemainingPumpTimeMilliSecs = (this.mCpbCurrentOper.Maximum - dCompletedPumpTimeMilliSecs);

                    // check error
                    if (this.mDAQmx6212.ErrorStateActive == true)
                    {
                        // Only in the wall-clock branch are error flags checked; each active flag
                        // adds its text, joined with a comma and space, for example Sipper Power
                        // Failure, Leak Sensor 1 Active.
                        String strMsg = "";
                        if (this.mDAQmx6212.SipperPowerFail == true)
                        {
                            if (strMsg.Length > 0)
                                strMsg += ", ";
                            strMsg += "Sipper Power Failure";
                        }

                        if (this.mDAQmx6212.ExternalContactUserSwitchActive == true)
                        {
                            if (strMsg.Length > 0)
                                strMsg += ", ";
                            strMsg += "External Contact Switch Active";
                        }

                        if (this.mDAQmx6212.LeakSensor1Active == true)
                        {
                            if (strMsg.Length > 0)
                                strMsg += ", ";
                            strMsg += "Leak Sensor 1 Active";
                        }

                        if (this.mDAQmx6212.LeakSensor2Active == true)
                        {
                            if (strMsg.Length > 0)
                                strMsg += ", ";
                            strMsg += "Leak Sensor 2 Active";
                        }

                        if (this.mDAQmx6212.LeakSensorAqualogActive == true)
                        {
                            if (strMsg.Length > 0)
                                strMsg += ", ";
                            strMsg += "Aqualog Leak Sensor Active";
                        }

                        if (this.mDAQmx6212.FuseCheck1Active == true)
                        {
                            if (strMsg.Length > 0)
                                strMsg += ", ";
                            strMsg += "Fuse 1 Blown";
                        }

                        if (this.mDAQmx6212.FuseCheck2Active == true)
                        {
                            if (strMsg.Length > 0)
                                strMsg += ", ";
                            strMsg += "Fuse 2 Blown";
                        }

                        // The timer is stopped before the event is raised so a handler that shows
                        // a dialog does not receive repeated ticks.
                        this.mTimerOperationProgress.Enabled = false;

                        // The event receives the joined message; if no flag matched, the string is
                        // empty.
                        RaiseEvent_MonitorAbortDetected(strMsg);

                        // Lets the owner's reaction to the event be painted before this tick goes
                        // on to update the progress bar.
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
                else
                {

                    // Pump-driven steps take both values straight from the hardware object.
                    dCompletedPumpTimeMilliSecs = this.mDAQmx6212.CompletedPumpTimeMilliSecs;
                    dRemainingPumpTimeMilliSecs = this.mDAQmx6212.RemainingPumpTimeMilliSecs;
                }

                // Acquisition keeps the timer running past its set time, which is why the bar
                // value wraps in the display method; every other step stops ticking once time runs
                // out.
                if (dRemainingPumpTimeMilliSecs <= 0)
                {
                    if (this.mCurrentSequence != SipperSequence.Acquisition)
                        this.mTimerOperationProgress.Enabled = false;

                    dRemainingPumpTimeMilliSecs = 0;
                }

                // Called directly on the timer's thread; the method itself marshals if that ever
                // differs from the form's thread.
                this.OnRxEvt_OperationProgressChanged(dCompletedPumpTimeMilliSecs, dRemainingPumpTimeMilliSecs);


            }
            catch (System.Exception ee)
            {
                System.Windows.Forms.MessageBox.Show("Exception: " + ee.Message + Environment.NewLine + "Occurred in mTimerOperationProgress_Tick()", "Exception Occurred",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        //
        //   Function OnRxEvt_OperationProgressChanged:  Pump Timer Progress Bar Update in Runtime Monitor 
        //                                                                  
        //                                               dCompletedPumpTimeMilliSecs : in mill-sec        
        //                                               dRemainingPumpTimeMilliSecs : in mill-sec
        //
        // internal call to set value of progress monitor and the custom text
        public void OnRxEvt_OperationProgressChanged(Double dCompletedPumpTimeMilliSecs, Double dRemainingPumpTimeMilliSecs)
        {
            // When called from another thread the call is re-sent through Invoke with the same two
            // values and the body below runs on the form's thread.
            if (this.groupBoxCurrentSipperCycle.InvokeRequired)
            {
                CallbackOperationProgressChanged d = new CallbackOperationProgressChanged(OnRxEvt_OperationProgressChanged);
                this.Invoke(d, new object[] { dCompletedPumpTimeMilliSecs, dRemainingPumpTimeMilliSecs });
            }
            else
            {
                // Acquisition shows clock-style text; every other step shows seconds with one
                // decimal.
                if (this.mCurrentSequence == SipperSequence.Acquisition)     // number line
                {
                    String strNL_Text = msCurrentSipSeqOperation;
                    strNL_Text += " - ";

                    // The TimeSpan is built from whole milliseconds, so 75300 becomes 1 minute
                    // 15.3 seconds.
                    TimeSpan ts = new TimeSpan(0, 0, 0, 0, (Int32)dCompletedPumpTimeMilliSecs);
                    
                    // With a Maximum of exactly 59999 only elapsed time is shown; otherwise the
                    // remaining time is appended as well.
                    if (mCpbCurrentOper.Maximum == 59999)
							{
                            // Format shrinks with the value: one hour or more as h:mm:ss.f, one
                            // minute or more as mm:ss.f, else ss.f; 75300 milliseconds reads
                            // 01:15.3 and 8200 reads 08.2.
                            if (ts.TotalHours >= 1)
                            {
                                strNL_Text += ts.ToString(@"h\:mm\:ss\.f");
                            }
                            else if (ts.TotalMinutes >= 1)
                            {
                                strNL_Text += ts.ToString(@"mm\:ss\.f");
                            }
                            else
                            {
                                strNL_Text += ts.ToString(@"ss\.f");
                            }
							}
                      else
							{
                            if (ts.TotalHours >= 1)
                            {
                                strNL_Text += ts.ToString(@"h\:mm\:ss\.f");
                            }
                            else if (ts.TotalMinutes >= 1)
                            {
                                strNL_Text += ts.ToString(@"mm\:ss\.f");
                            }
                            else
                            {
                                strNL_Text += ts.ToString(@"ss\.f");
                            }                      
                         // Remaining time uses the same three formats, giving text such as
                         // Acquisition - 01:15.3 (Remain: 00:44.7) for a 120000 millisecond step.
                         strNL_Text += " (Remain: ";

                        TimeSpan tsRemain = new TimeSpan(0, 0, 0, 0, (Int32)dRemainingPumpTimeMilliSecs);
                        if (tsRemain.TotalHours >= 1)
                        {
                            strNL_Text += tsRemain.ToString(@"h\:mm\:ss\.f");         // ss , h Timer format
                        }
                        else if (tsRemain.TotalMinutes >= 1)
                        {
                            strNL_Text += tsRemain.ToString(@"mm\:ss\.f");            // MM,  h format
                        }
                        else
                        {
                            strNL_Text += tsRemain.ToString(@"ss\.f");                // ss format
                        }
                        strNL_Text += ")";
							}

                    this.mCpbCurrentOper.CustomText = strNL_Text;        // set the label text of the progress bar

                    // Acquisition may run past Maximum, so the elapsed value is reduced by whole
                    // Maximums until it fits: with a Maximum of 60000, 130000 becomes 10000, while
                    // exactly 60000 stays 60000 because the test is strictly greater.
                    while (dCompletedPumpTimeMilliSecs > mCpbCurrentOper.Maximum)
                    {
                        dCompletedPumpTimeMilliSecs -= mCpbCurrentOper.Maximum;
                    }  

                    this.mCpbCurrentOper.Value = (Int32)dCompletedPumpTimeMilliSecs; // set the value for the number line (which includes the text)
                }
                else
                {
                    // For other steps, while elapsed is within Maximum the text shows elapsed and
                    // remaining seconds; N01 gives one decimal with group separators, so 12500
                    // milliseconds reads 12.5.
                    if (dCompletedPumpTimeMilliSecs <= mCpbCurrentOper.Maximum)
                    {
                        Double dCurrentSec = dCompletedPumpTimeMilliSecs / 1000.0;
                        Double dRemainingSec = dRemainingPumpTimeMilliSecs / 1000.0;


                        String strNL_Text = String.Format("{0} - ", msCurrentSipSeqOperation);

                        strNL_Text += dCurrentSec.ToString("N01");
                        strNL_Text += " (Remain: ";                    // Count down Rem timer
                        strNL_Text += dRemainingSec.ToString("N01");
                        strNL_Text += ")";

                        this.mCpbCurrentOper.CustomText = strNL_Text;                 // set the label text of the progress bar
                        this.mCpbCurrentOper.Value = (Int32)dCompletedPumpTimeMilliSecs;  // set the value for the progress bar (which includes the text)
                    }
                    else
                    {
                        // Past Maximum the bar is pinned full and the text changes to the step
                        // name followed by Completed.
                        this.mCpbCurrentOper.CustomText = this.msCurrentSipSeqOperation + " Completed";
                        this.mCpbCurrentOper.Value = this.mCpbCurrentOper.Maximum;
                    }
                }
            }
        }

        // called by GUI to stop monitoring timer updates
        public void StopAcquisitionTimer()
        {
            // Only stops the form timer; the hardware pump timer and indicators are left as they
            // are.
            this.mTimerOperationProgress.Enabled = false;
        }

        #endregion

        //////////////////////////////
        //        ABORT             //
        //////////////////////////////

    #region Abort

        private void buttonAbort_Click(object sender, EventArgs e)
        {
            // Disabling first stops a second click, and DoEvents paints the greyed button before
            // the owner handles the abort.
            this.buttonAbort.Enabled = false;
            Application.DoEvents();
            this.OnRxEvt_Abort();

            // The window closes after the owner's handler has returned, since the event is raised
            // synchronously.
            this.Close();
        }

        // pause running exp in case of abort
        public void OnRxEvt_Abort()
        {
            // Marshals to the form's thread so owners may call this from a worker thread.
            if (this.buttonAbort.InvokeRequired)
            {
                CallbackAbort d = new CallbackAbort(OnRxEvt_Abort);
                this.Invoke(d, new object[] {});

            }
            else
            {
                // A null cause marks a user abort, unlike the timer's message that lists hardware
                // conditions.
                RaiseEvent_MonitorAbortDetected(null);     //  -->  error event to main form, null msg
            }
        }

        //
        // Runtime Monitor Display Error Function 
        //
        public void DisplayAbortingError(String sErrs)
        {
            // Stopped first so no further tick overwrites the bar while the error is shown.
            this.mTimerOperationProgress.Enabled = false;

            this.labelErrorIndicator.Text = "Error: " + sErrs;
            this.labelErrorIndicator.Visible = true;                 // display error indicator
            // Grows the window by the gap taken away in SetRunType, making room for the error
            // label above the bottom-anchored Abort button.
            this.Height += this.mnErrorIndicatorHeightDiff;

            // move the monitor up if it's located at the bottom.
            if (this.mScreenLoc == ScreenLocation.BottomLeft ||
                this.mScreenLoc == ScreenLocation.BottomRight)
            {
                // For bottom corners the window moves up by the same amount, so its bottom edge
                // stays where SetScreenLocation put it; calling this twice grows and moves it
                // twice.
                this.Location = new Point(this.Location.X, this.Location.Y - this.mnErrorIndicatorHeightDiff);
            }
        }

        // Tool Tip
        private void labelInfo_MouseEnter(object sender, EventArgs e)
        {
            // Only labels whose Tag holds indicator info show a tooltip; the title and cycle
            // labels are not wired to this handler.
            if (sender == null || sender.GetType() != typeof(Label))
                return;

            Label labelSender = (Label)sender;
            Object tempObj = labelSender.Tag;
            if (tempObj == null || tempObj.GetType() != typeof(SipperControlIndicatorInfo))
                return;

            SipperControlIndicatorInfo sci = (SipperControlIndicatorInfo)tempObj;

            // The offset of 20 pixels matches the indicator height from the designer, so the tip
            // appears just below the label.
            this.mToolTipSeq.Show(sci.msToolTipText, labelSender, 0, 20);
            this.mToolTipSeq.Active = true;
        }

        private void labelInfo_MouseLeave(object sender, EventArgs e)
        {
            // Setting Active to false hides the tip shown by MouseEnter; the next MouseEnter turns
            // it back on.
            this.mToolTipSeq.Active = false;
        }

        #endregion

        //////////////////////////////
        //    Set Runtime UI Form   //
        //////////////////////////////

    #region Set_Runtime_UI_Form

        protected override void Dispose(bool disposing)
        {
            // Removes handlers added in code (and the designer-wired screen handler) before the
            // components are disposed.
            this.tscbRunMonLocation.SelectedIndexChanged -= this.tscbRunMonLocation_SelectedIndexChanged;
            this.tscbRunMonScreenNum.SelectedIndexChanged -= this.tscbRunMonScreenNum_SelectedIndexChanged;
            this.tsmiRunMonTopMost.CheckedChanged -= this.tsmiRunMonTopMost_CheckedChanged;

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void SetupScreenAttributes()
        {
            // The menu check mirrors the saved TopMost state; because CheckedChanged is not
            // attached yet, this does not save settings again.
            this.TopMost = Properties.Settings.Default.RunMonTopMost;
            this.tsmiRunMonTopMost.Checked = this.TopMost;

            Int32 nNumOfScreens = 1;
            try
            {
                this.StartPosition = FormStartPosition.Manual;
                // Screen count and the saved screen index are read together; if either fails the
                // window falls back to the first screen.
                nNumOfScreens = System.Windows.Forms.Screen.AllScreens.GetLength(0);
                this.mnScreenNum = Properties.Settings.Default.RunMonScreenNum;
            }
            catch (Exception e1)
            {
                String strMsg = e1.Message;
                this.mnScreenNum = 0;
                nNumOfScreens = 1;
            }
            finally
            {
                // A saved index for a screen that is no longer connected, for example 2 with only
                // two screens, resets to 0.
                if (this.mnScreenNum >= nNumOfScreens)
                    this.mnScreenNum = 0;
            }

            try
            {
                Int32 nScrLoc = Properties.Settings.Default.RunMonScreenLoc;
                // Saved corners outside 0 to 3 fall back to BottomRight.
                this.mScreenLoc = ScreenLocation.BottomRight;
                if (nScrLoc >= 0 && nScrLoc < 4)
                    this.mScreenLoc = (ScreenLocation)nScrLoc;

                // Positions the window and writes the resolved screen and corner back to settings.
                this.SetScreenLocation(this.mnScreenNum, this.mScreenLoc);

                // Keeps the menu's location combo in step with the saved corner; the selection
                // fires no handler yet because Load attaches it afterwards.
                if (nScrLoc < this.tscbRunMonLocation.Items.Count)
                {
                    this.tscbRunMonLocation.SelectedIndex = nScrLoc;
                }
            }
            catch (Exception e2)
            {
                String strMsg = e2.Message;
            }
        }

        private void SetScreenLocation(Int32 nScreenNum, ScreenLocation eScreenLoc)
        {
            Int32 nTempScrNum = 0;

            // Counted before the try block, so a failure to read the screens is not caught here.
            Int32 nNumOfScreens = System.Windows.Forms.Screen.AllScreens.GetLength(0);

            try
            {
                if (nScreenNum >= nNumOfScreens)
                    nScreenNum = 0;

                this.mnScreenNum = nScreenNum;
                // The clamped screen index is stored both in the field and in settings before the
                // window moves.
                Properties.Settings.Default.RunMonScreenNum = this.mnScreenNum;

                // Screens are matched by position in AllScreens, so index 1 means the second
                // entry; if no entry matches, the window stays where it is.
                foreach (Screen scrn in System.Windows.Forms.Screen.AllScreens)
                {
                    if (nTempScrNum == nScreenNum)
                    {
                        int nY;

                        switch (eScreenLoc)
                        {
                            case ScreenLocation.TopLeft:
                                this.Location = new Point(scrn.Bounds.Left, scrn.Bounds.Top);
                                Properties.Settings.Default.RunMonScreenLoc = (Int32)ScreenLocation.TopLeft;
                                this.mScreenLoc = ScreenLocation.TopLeft;
                                break;
                            case ScreenLocation.TopRight:
                                // Corners use the screen's full Bounds and the window's current
                                // size: with a right edge of 1920 and a width of 393 the left edge
                                // lands at 1527.
                                this.Location = new Point(scrn.Bounds.Right - this.Width, scrn.Bounds.Top);
                                Properties.Settings.Default.RunMonScreenLoc = (Int32)ScreenLocation.TopRight;
                                this.mScreenLoc = ScreenLocation.TopRight;
                                break;
                            case ScreenLocation.BottomLeft:
                                // Bottom placement uses the current Height; during load this runs
                                // before SetRunType shrinks the form, and SetRunType then moves it
                                // down by the removed amount.
                                nY = scrn.Bounds.Bottom - this.Height;
                                this.Location = new Point(scrn.Bounds.Left, nY);
                                Properties.Settings.Default.RunMonScreenLoc = (Int32)ScreenLocation.BottomLeft;
                                this.mScreenLoc = ScreenLocation.BottomLeft;
                                break;
                            // Max and any out-of-range value fall through to BottomRight.
                            default:
                            case ScreenLocation.BottomRight:
                                this.Location = new Point(scrn.Bounds.Right - this.Width, scrn.Bounds.Bottom - this.Height);
                                Properties.Settings.Default.RunMonScreenLoc = (Int32)ScreenLocation.BottomRight;
                                this.mScreenLoc = ScreenLocation.BottomRight;
                                break;
                        }
                        break;
                    }
                    nTempScrNum++;
                }

                // Saved on every move so the last position survives a restart.
                Properties.Settings.Default.Save();
            }
            catch (Exception e)
            {
                String strMsg = e.Message;
            }
        }

        private void tscbRunMonScreenNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Applies a screen picked in the context menu, keeping the current corner; an index
            // past the screen count goes back to the first screen.
            Int32 nNumOfScreens = 1;
            try
            {
                nNumOfScreens = System.Windows.Forms.Screen.AllScreens.GetLength(0);
                Int32 nsSelNum = this.tscbRunMonScreenNum.SelectedIndex;

                if (nsSelNum >= nNumOfScreens)
                    nsSelNum = 0;

                this.SetScreenLocation(nsSelNum, this.mScreenLoc);

                // Closes the menu so the user sees the window in its new place at once.
                this.contextMenuStripRunMon.Close();
            }
            catch (Exception e1)
            {
                String strMsg = e1.Message;
            }
        }

        private void contextMenuStripRunMon_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Int32 nNumOfScreens = 1;

            // Detached while the combo is refilled, because clearing and reselecting items changes
            // SelectedIndex and would otherwise move the window.
            this.tscbRunMonScreenNum.SelectedIndexChanged -= this.tscbRunMonScreenNum_SelectedIndexChanged;
            try
            {
                nNumOfScreens = System.Windows.Forms.Screen.AllScreens.GetLength(0);
                this.mnScreenNum = Properties.Settings.Default.RunMonScreenNum;

                // Rebuilt on every opening so screens connected or removed since the last opening
                // are listed.
                this.tscbRunMonScreenNum.Items.Clear();

                // Items are shown from 1 (Screen #1, Screen #2) while the index stays zero-based,
                // matching mnScreenNum.
                for (Int32 i = 1; i <= nNumOfScreens; i++)
                {
                    String sScrn = "Screen #" + i.ToString();
                    this.tscbRunMonScreenNum.Items.Add(sScrn);
                }

                // A saved index past the current screen count leaves the combo with no selection.
                if (this.mnScreenNum < this.tscbRunMonScreenNum.Items.Count)
                    this.tscbRunMonScreenNum.SelectedIndex = this.mnScreenNum;
            }
            catch (Exception e1)
            {
                String strMsg = e1.Message;
            }

            // Reattached outside the try so it is restored even if listing the screens throws.
            this.tscbRunMonScreenNum.SelectedIndexChanged += this.tscbRunMonScreenNum_SelectedIndexChanged;
        }

        private void tscbRunMonLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Because the items follow the enum order, index 2 (Bottom Left) casts to
                // BottomLeft; an index of -1 also passes the check and ends up in the BottomRight
                // default of SetScreenLocation.
                Int32 i = this.tscbRunMonLocation.SelectedIndex;
                if (i < (Int32)ScreenLocation.Max)
                {
                    ScreenLocation eScrLoc = (ScreenLocation)i;
                    this.SetScreenLocation(this.mnScreenNum, eScrLoc);
                    this.contextMenuStripRunMon.Close();
                }
            }
            catch (Exception e1)
            {
                String strMsg = e1.Message;
            }
        }

        private void tsmiRunMonTopMost_Click(object sender, EventArgs e)
        {
            // The menu item does not toggle itself, so the click flips Checked, which fires
            // CheckedChanged to apply and save the setting.
            this.tsmiRunMonTopMost.Checked = !this.tsmiRunMonTopMost.Checked;
        }

        // when menu item is clicked
        private void tsmiRunMonTopMost_CheckedChanged(object sender, EventArgs e)
        {
            // Applies and saves in one place, so toggling from the menu is the only route that
            // persists TopMost.
            this.TopMost = this.tsmiRunMonTopMost.Checked;
            Properties.Settings.Default.RunMonTopMost = this.tsmiRunMonTopMost.Checked;
            Properties.Settings.Default.Save();
        }


        ////////////////////////////////////
        //          Runtime UI Form       //     
        //////////////////////////////////// 

        private void SetRunType()
        {
            // Clears the sample text the designer shows until the owner reports real counts.
            this.labelCurrBlankCycles.Text = "";
            this.labelCurrSampleCycles.Text = "";
            this.labelCurrChannelCycles.Text = "";
            this.labelCurrRepeatCycles.Text = "";

            // The error label starts hidden and the window starts shorter; DisplayAbortingError
            // reverses both.
            this.labelErrorIndicator.Visible = false;

            // Measured from the designer positions before any resize, giving the vertical gap
            // between the error label and the Abort button.
            this.mnErrorIndicatorHeightDiff = this.buttonAbort.Location.Y; 
            this.mnErrorIndicatorHeightDiff -= this.labelErrorIndicator.Location.Y;

            // As the Abort button is anchored to the bottom, shrinking the form moves it up into
            // the slot the hidden error label occupied.
            this.Height -= this.mnErrorIndicatorHeightDiff;

            // For bottom corners the window moves down by the same amount, keeping its bottom edge
            // on the screen edge set by SetScreenLocation.
            if (this.mScreenLoc == ScreenLocation.BottomLeft || this.mScreenLoc == ScreenLocation.BottomRight)
            {
                this.Location = new Point(this.Location.X, this.Location.Y + this.mnErrorIndicatorHeightDiff);
            }
            
            
            // Indicator info is created last; until then the Tag checks in the other methods find
            // nothing and do nothing.
            this.SetIndicatorControls();

        }
    #endregion

        //////////////////////////////
        //    Sample Q Run Sequence //
        //////////////////////////////

    #region  SetRunRelatedSeq

        private void SetIndicatorControls()
        {
            // The same local is reused for each label; no field keeps these objects, and the rest
            // of the class reaches each one through its label's Tag.
            SipperControlIndicatorInfo AquaLogMonSegmentLabel = new SipperControlIndicatorInfo();
            // The shared blank/sample label starts with no tooltip text;
            // MonitorSetSampleBlankLabel fills it in for each fill.
            AquaLogMonSegmentLabel.SetActiveInfo(this.labelActiveBlankSample, Color.LightGreen, "");

            AquaLogMonSegmentLabel = new SipperControlIndicatorInfo();
            AquaLogMonSegmentLabel.SetActiveInfo(this.labelActiveStablization, Color.Aqua, "Fill Stabilization");

            AquaLogMonSegmentLabel = new SipperControlIndicatorInfo();
            AquaLogMonSegmentLabel.SetActiveInfo(this.labelActiveAcquisition, Color.Orange, "Acquisition");

            AquaLogMonSegmentLabel = new SipperControlIndicatorInfo();
            AquaLogMonSegmentLabel.SetActiveInfo(this.labelActiveDrain1, Color.Yellow, "Drain: Post Acquisition");

            AquaLogMonSegmentLabel = new SipperControlIndicatorInfo();
            AquaLogMonSegmentLabel.SetActiveInfo(this.labelActiveRinseSample, Color.RoyalBlue, "Sample Rinse");

            AquaLogMonSegmentLabel = new SipperControlIndicatorInfo();
            AquaLogMonSegmentLabel.SetActiveInfo(this.labelActiveClearner, Color.Tomato, "Cleaner");

            AquaLogMonSegmentLabel = new SipperControlIndicatorInfo();
            AquaLogMonSegmentLabel.SetActiveInfo(this.labelActiveRinseCleaner, Color.RoyalBlue, "Cleaner Rinse");
 
            AquaLogMonSegmentLabel = new SipperControlIndicatorInfo();
            AquaLogMonSegmentLabel.SetActiveInfo(this.labelActiveDrain2, Color.Yellow, "Drain: Post Clean");

            AquaLogMonSegmentLabel = new SipperControlIndicatorInfo();
            AquaLogMonSegmentLabel.SetActiveInfo(this.labelActiveDeionizedWater, Color.RoyalBlue, "Deionized Water");

            AquaLogMonSegmentLabel = new SipperControlIndicatorInfo();
            AquaLogMonSegmentLabel.SetActiveInfo(this.labelActiveWait, Color.Aqua, "Wait");

            AquaLogMonSegmentLabel = new SipperControlIndicatorInfo();
            AquaLogMonSegmentLabel.SetActiveInfo(this.labelActiveDrain3, Color.Yellow, "Drain: Deionized Water");
        }

        void ResetAllSequenceControlsToDisabled()
        {
            // Every step label starts disabled in light grey, and stays that way unless a later
            // call finds its step in the sequence list.
            this.labelActiveBlankSample.Enabled = false;
            this.labelActiveBlankSample.BackColor = Color.LightGray;
            this.labelActiveBlankSample.ForeColor = SystemColors.ControlText;

            this.labelActiveStablization.Enabled = false;
            this.labelActiveStablization.BackColor = Color.LightGray;
            this.labelActiveStablization.ForeColor = SystemColors.ControlText;

            this.labelActiveAcquisition.Enabled = false;
            this.labelActiveAcquisition.BackColor = Color.LightGray;
            this.labelActiveAcquisition.ForeColor = SystemColors.ControlText;

            this.labelActiveDrain1.Enabled = false;
            this.labelActiveDrain1.BackColor = Color.LightGray;
            this.labelActiveDrain1.ForeColor = SystemColors.ControlText;

            this.labelActiveRinseSample.Enabled = false;
            this.labelActiveRinseSample.BackColor = Color.LightGray;
            this.labelActiveRinseSample.ForeColor = SystemColors.ControlText;

            this.labelActiveClearner.Enabled = false;
            this.labelActiveClearner.BackColor = Color.LightGray;
            this.labelActiveClearner.ForeColor = SystemColors.ControlText;

            this.labelActiveRinseCleaner.Enabled = false;
            this.labelActiveRinseCleaner.BackColor = Color.LightGray;
            this.labelActiveRinseCleaner.ForeColor = SystemColors.ControlText;

            this.labelActiveDrain2.Enabled = false;
            this.labelActiveDrain2.BackColor = Color.LightGray;
            this.labelActiveDrain2.ForeColor = SystemColors.ControlText;

            this.labelActiveDeionizedWater.Enabled = false;
            this.labelActiveDeionizedWater.BackColor = Color.LightGray;
            this.labelActiveDeionizedWater.ForeColor = SystemColors.ControlText;

            this.labelActiveWait.Enabled = false;
            this.labelActiveWait.BackColor = Color.LightGray;
            this.labelActiveWait.ForeColor = SystemColors.ControlText;

            this.labelActiveDrain3.Enabled = false;
            this.labelActiveDrain3.BackColor = Color.LightGray;
            this.labelActiveDrain3.ForeColor = SystemColors.ControlText;
        }

        public void SetSequenceList(SipperSequenceList oCurrentSipperSequenceList)
        {
            try
            {
                // Stored for SetSeqIndicatorsInactive, which resets highlights whenever a step
                // starts.
                this.mCurrentSequenceList = oCurrentSipperSequenceList;
                // Clears any look left from a previous list so steps missing from the new one show
                // as unused.
                ResetAllSequenceControlsToDisabled();                           // create all disabled controls by default

                // parse the sequence and adjust controls:

                foreach (SipperSequence e in oCurrentSipperSequenceList.mlSipperSeqExpOps)
                {
                    String sEvtSymbol = null;
                    Object oActiveSeqCtrl = null;

                    // Each listed step turns its label to the inactive look; a step listed twice
                    // only repeats that call.
                    switch (e)
                    {
                        case SipperSequence.FillBlank:
                        case SipperSequence.FillSample:
                            oActiveSeqCtrl = this.labelActiveBlankSample.Tag;
                            // FillBlank and FillSample share one label, so when both appear the
                            // symbol from the later entry in the list is the one left on it.
                            if (e == SipperSequence.FillBlank)
                                sEvtSymbol = "Blk";
                            else
                                sEvtSymbol = "Sa";
                            break;
                        case SipperSequence.FillStablization:
                            oActiveSeqCtrl = this.labelActiveStablization.Tag;
                            break;
                        case SipperSequence.Acquisition:
                            oActiveSeqCtrl = this.labelActiveAcquisition.Tag;
                            break;
                        case SipperSequence.DrainPostAcq:
                            oActiveSeqCtrl = this.labelActiveDrain1.Tag;
                            break;
                        case SipperSequence.SampleRinse:
                            oActiveSeqCtrl = this.labelActiveRinseSample.Tag;
                            break;
                        case SipperSequence.Cleaner:
                            oActiveSeqCtrl = this.labelActiveClearner.Tag;
                            break;
                        case SipperSequence.CleanerRinse:
                            oActiveSeqCtrl = this.labelActiveRinseCleaner.Tag;
                            break;
                        case SipperSequence.DrainPostClean:
                            oActiveSeqCtrl = this.labelActiveDrain2.Tag;
                            break;
                        case SipperSequence.FillDeionizedWater:
                            oActiveSeqCtrl = this.labelActiveDeionizedWater.Tag;
                            break;
                        case SipperSequence.Wait:
                            oActiveSeqCtrl = this.labelActiveWait.Tag;
                            break;
                        case SipperSequence.DrainPostDeionWat:
                            oActiveSeqCtrl = this.labelActiveDrain3.Tag;
                            break;
                        case SipperSequence.None:     // default
                            break;
                    }

                    // Labels whose Tag holds no indicator info are skipped without error.
                    if (oActiveSeqCtrl != null && oActiveSeqCtrl.GetType() == typeof(SipperControlIndicatorInfo))
                    {
                        SipperControlIndicatorInfo sci = (SipperControlIndicatorInfo)oActiveSeqCtrl;
                        sci.SetControlInactive(sEvtSymbol);
                    }
                }
            }
            catch (Exception eMonQH)
            {
                String strMsg = eMonQH.Message;
            }
        }


        private void SetSeqIndicatorsInactive()
        {
            // Resets every listed step's label to inactive before MonitorSetSeqActive highlights
            // the new one; if mCurrentSequenceList is still null the loop throws and the catch
            // ends the method with nothing reset.
            try
            {
                // parse the sequence and adjust controls:

                foreach (SipperSequence e in this.mCurrentSequenceList.mlSipperSeqExpOps)
                {
                    Object oActiveSeqCtrl = null;

                    switch (e)
                    {
                        case SipperSequence.FillBlank:
                        case SipperSequence.FillSample:
                            oActiveSeqCtrl = this.labelActiveBlankSample.Tag;
                            break;
                        case SipperSequence.FillStablization:
                            oActiveSeqCtrl = this.labelActiveStablization.Tag;
                            break;
                        case SipperSequence.Acquisition:
                            oActiveSeqCtrl = this.labelActiveAcquisition.Tag;
                            break;
                        case SipperSequence.DrainPostAcq:
                            oActiveSeqCtrl = this.labelActiveDrain1.Tag;
                            break;
                        case SipperSequence.SampleRinse:
                            oActiveSeqCtrl = this.labelActiveRinseSample.Tag;
                            break;
                        case SipperSequence.Cleaner:
                            oActiveSeqCtrl = this.labelActiveClearner.Tag;
                            break;
                        case SipperSequence.CleanerRinse:
                            oActiveSeqCtrl = this.labelActiveRinseCleaner.Tag;
                            break;
                        case SipperSequence.DrainPostClean:
                            oActiveSeqCtrl = this.labelActiveDrain2.Tag;
                            break;
                        case SipperSequence.FillDeionizedWater:
                            oActiveSeqCtrl = this.labelActiveDeionizedWater.Tag;
                            break;
                        case SipperSequence.Wait:
                            oActiveSeqCtrl = this.labelActiveWait.Tag;
                            break;
                        case SipperSequence.DrainPostDeionWat:
                            oActiveSeqCtrl = this.labelActiveDrain3.Tag;
                            break; 
                        case SipperSequence.None:     // default
                            break;
                    }

                    if (oActiveSeqCtrl != null && oActiveSeqCtrl.GetType() == typeof(SipperControlIndicatorInfo))
                    {
                        SipperControlIndicatorInfo sci = (SipperControlIndicatorInfo)oActiveSeqCtrl;
                        // A null symbol is passed, unlike SetSequenceList, which passes Blk or Sa
                        // for the fill steps.
                        sci.SetControlInactive(null);
                    } 
                }
            }
            catch (Exception e)
            {
                String strMsg = e.Message;
            }
        }
    #endregion

        ////////////////////////////////////////////
        //   User Setting to Experiment Pane      //
        ////////////////////////////////////////////
    #region Set_Exp_Count_in_Progress_Lavel
    
        public void SetCurrentExperiment(Int32 nExperimentCounterCurrent, Int32 nTotalSamplesAndBlanksInExp)
        {
            try
            {
                Int32 nCurrentExperiment = nExperimentCounterCurrent;
                // Builds text such as Cycle 3 of 10 for the total bar.
                String strProgressText = String.Format("Cycle {0} of {1}", nCurrentExperiment.ToString(), nTotalSamplesAndBlanksInExp.ToString());

                this.mCpbTotalOper.CustomText = strProgressText;
                // Maximum is set before Value so the new count is checked against the new range
                // rather than the previous one.
                this.mCpbTotalOper.Maximum = nTotalSamplesAndBlanksInExp;
                this.mCpbTotalOper.Value = nCurrentExperiment;
            }
            catch (Exception e)
            {
                String strMsg = e.Message;
            }
        }
    #endregion

    #region Set_Total_Cycle_Info

        public void SetCurrentInfoBlank(Int32 nCurrIndex, Int32 nMax)
        {
            String sLabelInfo = "";
            // The blank counter always shows text, even for an index of 0, for example 0 of 2.
            sLabelInfo = String.Format("{0} of {1}", nCurrIndex.ToString(), nMax.ToString());

            this.labelCurrBlankCycles.Text = sLabelInfo;
            this.labelCurrBlankCycles.Refresh();
        }

        public void SetCurrentInfoSample(Int32 nCurrIndex, Int32 nMax)
        {
            String sLabelInfo = "";
            // The sample, channel and repeat counters show nothing when the index is 0 or
            // negative, and otherwise read, for example, 2 of 3.
            if (nCurrIndex > 0)
                sLabelInfo = String.Format("{0} of {1}", nCurrIndex.ToString(), nMax.ToString());

            this.labelCurrSampleCycles.Text = sLabelInfo;
            this.labelCurrSampleCycles.Refresh();
        }

        public void SetCurrentInfoChannel(Int32 nCurrIndex, Int32 nMax)
        {
            String sLabelInfo = "";
            if (nCurrIndex > 0)
                sLabelInfo = String.Format("{0} of {1}", nCurrIndex.ToString(), nMax.ToString());

            this.labelCurrChannelCycles.Text = sLabelInfo;
            this.labelCurrChannelCycles.Refresh();

        }

        /// <summary>
        /// Same rule as the other counters, applied to the repeat cycle label.
        /// </summary>
        public void mnExpIndexRepeat(Int32 nCurrIndex, Int32 nMax)
        {
            String sLabelInfo = "";
            if (nCurrIndex > 0)
                sLabelInfo = String.Format("{0} of {1}", nCurrIndex.ToString(), nMax.ToString());

            this.labelCurrRepeatCycles.Text = sLabelInfo;
            this.labelCurrRepeatCycles.Refresh();
        }
    #endregion
    }
}
