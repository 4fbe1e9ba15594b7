/*
 * Lets the user view and edit the sipper timing, cleaning-cycle and multi-source sampler settings
 * held in mAlratoAquSampleQ.mSipperParams. The parent AquSampleQSetupMethodForm raises a new-file
 * event that loads those settings into text boxes, check boxes and a five-row grid (the blank row,
 * then source channels 1 to 4). That event also disables the control until a second,
 * password-verified event enables it again. While the user edits, per-control handlers write each
 * change straight back into mSipperParams and keep dependent controls in step, and after the first
 * load they set mbUserCtrlChanged. UpdateValidateUserEntries re-reads every control in a fixed
 * order, stops at the first bad value with a message box, and returns true only when every check
 * passes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace EvraNix
{
    public partial class UserCtrlMethodSetupSipper : UserControl
    {
        /// <summary>
        /// Matches OnRxEvt_SetControlsForNewSampleQFile, so that handler can re-invoke itself on
        /// the control's own thread when the parent raises the event from another thread.
        /// </summary>
        private delegate void CallbackSetControlsForNewSampleQFile(ElnoNia oAlratoAquSampleQ);
        /// <summary>
        /// Same role as the delegate above, for OnRxEvt_SetControlsForPasswordVerified, which takes
        /// no arguments.
        /// </summary>
        private delegate void CallbackSetControlsForPasswordVerified();
        public delegate void Event_PasswordVerified();

        /// <summary>
        /// Parent form that raises the new-file and password events; the subscriptions to them are
        /// made in the Load handler, not in the constructor.
        /// </summary>
        private AquSampleQSetupMethodForm mParentAquSampleQSetupMethodForm;
        /// <summary>
        /// Loaded file object whose mSipperParams every handler reads and writes; it is null from
        /// construction until a non-null object arrives through
        /// OnRxEvt_SetControlsForNewSampleQFile.
        /// </summary>
        private ElnoNia mAlratoAquSampleQ;
        /// <summary>
        /// Set at the end of SetControlsForNewSampleQFile; until then textBox_TextChanged and
        /// checkBox_CheckedChanged leave mbUserCtrlChanged alone, so values assigned during the
        /// first load do not count as user edits.
        /// </summary>
        public bool mbUserCtrlInitLoadComplete;
        /// <summary>
        /// Set to true by textBox_TextChanged and checkBox_CheckedChanged once the initial load is
        /// complete; nothing in this class sets it back to false after the constructor.
        /// </summary>
        public bool mbUserCtrlChanged;
        /// <summary>
        /// Shared by the four cycle-label hover handlers; it is created in the Load handler, so
        /// those handlers rely on Load having run first.
        /// </summary>
        private ToolTip mToolTip;

        /// <summary>
        /// Only builds the designer controls and records the parent; no settings are shown until
        /// the parent raises its new-file event after Load has subscribed to it.
        /// </summary>
        public UserCtrlMethodSetupSipper(AquSampleQSetupMethodForm oParentAquSampleQSetupMethodForm)
        {
            InitializeComponent();
            mAlratoAquSampleQ = null;
            this.mbUserCtrlChanged = false;
            this.mbUserCtrlInitLoadComplete = false;
            this.mParentAquSampleQSetupMethodForm = oParentAquSampleQSetupMethodForm;
        }

        private void UserCtrlMethodSetupSipper_Load(object sender, EventArgs e)
        {
            // After these subscriptions the parent's new-file event fills the controls and its
            // password event enables them; a file announced before Load runs does not reach this
            // control.
            this.mParentAquSampleQSetupMethodForm.RaiseEvent_SetControlsForNewSampleQFile += OnRxEvt_SetControlsForNewSampleQFile;
            this.mParentAquSampleQSetupMethodForm.RaiseEvent_SetControlsForPasswordVerified += OnRxEvt_SetControlsForPasswordVerified;

            // Created here rather than in the constructor; the label MouseEnter and MouseLeave
            // handlers use it.
            this.mToolTip = new ToolTip();
        }

        //Event handler callback.
        public void OnRxEvt_SetControlsForNewSampleQFile(ElnoNia oAlratoAquSampleQ)
        {
            // The check uses a child control, which lives on this control's thread; when called
            // from another thread the method re-enters itself through Invoke and the real work
            // happens in the else branch.
            if(this.groupBoxSipperTimingMin.InvokeRequired)
            {
                CallbackSetControlsForNewSampleQFile oCB =
                    new CallbackSetControlsForNewSampleQFile(this.OnRxEvt_SetControlsForNewSampleQFile);
                // Invoke runs the callback on the UI thread and waits for it, so the caller
                // returns only after the controls have been filled.
                this.Invoke(oCB, new object[] { oAlratoAquSampleQ });
            }
            else
            {
                ClearControlsForNewSampleQFile();
                // A null file stops here: mAlratoAquSampleQ keeps whatever it held before and the
                // control's Enabled state is left as it was.
                if (oAlratoAquSampleQ == null)
                {
                    return;
                }
                // Stored before SetControlsForNewSampleQFile runs, because that method and the
                // CheckedChanged handlers it triggers all reach the parameters through this field.
                this.mAlratoAquSampleQ = oAlratoAquSampleQ;
                SetControlsForNewSampleQFile();
                //Disable all controls until password is entered - prevents user
                //from on his/her own enabling the controls and then saving...
                this.Enabled = false;
            }
        }

        //Event handler callback.
        public void OnRxEvt_SetControlsForPasswordVerified()
        {
            // Same thread hand-off as the new-file handler; the else branch enables the control
            // that the new-file handler disabled.
            if (this.groupBoxSipperTimingMin.InvokeRequired)
            {
                CallbackSetControlsForPasswordVerified oCB =
                    new CallbackSetControlsForPasswordVerified(this.OnRxEvt_SetControlsForPasswordVerified);
                this.Invoke(oCB, new object[] { });
            }
            else
            {
                this.Enabled = true;
            }
        }

        //This method is to clear controls that are dependent on
        //information obtained from a new AQSQ file...
        private void ClearControlsForNewSampleQFile()
        {
        }

        //This method is to set controls to correct values which
        //depend on parameter values read from from the AQSQ file.
        private void SetControlsForNewSampleQFile()
        {
            try
            {
                // All values below come from this SipperParams; an exception anywhere in the try
                // block skips the remaining assignments and goes to the catch at the bottom.
                SipperParams oSipperParmas = mAlratoAquSampleQ.mSipperParams;
                // Copied into locals before any check box is touched: assigning Checked below runs
                // handlers such as VerifySampleRinseCleanerCleanerRinse and the RCR cycle
                // handlers, which write their own values into mSipperParams, so the file's flags
                // would otherwise be overwritten before they are applied.
                bool bRCRCycleBlank = oSipperParmas.mbRCRCycleBlank;
                bool bRCRCycleSample = oSipperParmas.mbRCRCycleSample;
                bool bRCRCycleChannel = oSipperParmas.mbRCRCycleChannel;
                bool bRCRCycleRepeat = oSipperParmas.mbRCRCycleRepeat;

                // Minutes are shown with the default ToString of the stored double;
                // UpdateValidateUserEntries parses them back with double.TryParse.
                this.textBoxFillBlank.Text = oSipperParmas.mdFillBlankMins.ToString();
                this.textBoxFillSample.Text = oSipperParmas.mdFillSampleMins.ToString();

                //----------------------------------------------

                this.textBoxFillStabilization.Text =
                    oSipperParmas.mdFillStabilizationMins.ToString();
                // Each enable flag drives three controls: the check box, its label and its text
                // box. If Checked actually changes, the designer-wired handler also runs; for a
                // disabled step that handler replaces the text just assigned with "0" and sets the
                // stored minutes to 0.
                this.checkBoxFillStabilization.Checked =
                    oSipperParmas.mbFillStabilizationEnable;
                this.labelFillStabilization.Enabled =
                    oSipperParmas.mbFillStabilizationEnable;
                this.textBoxFillStabilization.Enabled =
                    oSipperParmas.mbFillStabilizationEnable;

                //----------------------------------------------

                this.textBoxSampleRinse.Text =
                    oSipperParmas.mdSampleRinseMins.ToString();
                // Changing this box, like the Cleaner and Cleaner Rinse boxes below, also runs
                // VerifySampleRinseCleanerCleanerRinse through its handler, which may enable and
                // tick the RCR cycle boxes; the saved cycle flags are restored further down.
                this.checkBoxSampleRinse.Checked =
                    oSipperParmas.mbSampleRinseEnable;
                this.labelSampleRinse.Enabled =
                    oSipperParmas.mbSampleRinseEnable;
                this.textBoxSampleRinse.Enabled =
                    oSipperParmas.mbSampleRinseEnable;

                //----------------------------------------------

                this.textBoxClean.Text =
                    oSipperParmas.mdCleanMins.ToString();
                this.checkBoxClean.Checked =
                    oSipperParmas.mbCleanEnable;
                this.labelClean.Enabled =
                    oSipperParmas.mbCleanEnable;
                this.textBoxClean.Enabled =
                    oSipperParmas.mbCleanEnable;

                //----------------------------------------------

                this.textBoxCleanRinse.Text =
                    oSipperParmas.mdCleanRinseMins.ToString();
                this.checkBoxCleanRinse.Checked =
                    oSipperParmas.mbCleanRinseEnable;
                this.labelCleanRinse.Enabled =
                    oSipperParmas.mbCleanRinseEnable;
                this.textBoxCleanRinse.Enabled =
                    oSipperParmas.mbCleanRinseEnable;

                //----------------------------------------------
                
                this.textBoxFillDeionizedWater.Text =
                    oSipperParmas.mdFillDeionizedWaterMins.ToString();
                // The handler attached to this box further down is not yet attached on the first
                // load, so this assignment does not run its cascade that rewrites the Fill
                // Deionized Water cycle flags; only the designer-wired change marker runs.
                this.checkBoxFillDeionizedWater.Checked =
                    oSipperParmas.mbFillDeionizedWaterEnable;
                this.labelFillDeionizedWater.Enabled =
                    oSipperParmas.mbFillDeionizedWaterEnable;
                this.textBoxFillDeionizedWater.Enabled =
                    oSipperParmas.mbFillDeionizedWaterEnable;
                
                //----------------------------------------------

                this.VerifySampleRinseCleanerCleanerRinse();

                //----------------------------------------------

                this.textBoxWait.Text =
                    oSipperParmas.mdWaitMins.ToString();
                // Wait follows the same three-control pattern as the steps above; Drain below has
                // no check box and is shown exactly as stored.
                this.checkBoxWait.Checked =
                    oSipperParmas.mbWaitEnable;
                this.labelWait.Enabled =
                    oSipperParmas.mbWaitEnable;
                this.textBoxWait.Enabled =
                    oSipperParmas.mbWaitEnable;

                //----------------------------------------------

                this.textBoxDrain.Text = oSipperParmas.mdDrainMins.ToString();
                
                // Sets the option labelled as running S. Rinse/Clean/C. Rinse before the initial
                // scan; its handler writes the same flag back into mSipperParams.
                this.checkBoxDoRCRBeginningOfSQ.Checked =
                    oSipperParmas.mbRCRCycleIntitial;

                //----------------------------------------------

                this.checkBoxRCRCycleBlank.Checked = bRCRCycleBlank;
                // Together with the Blank assignment above, these restore the saved RCR cycle
                // flags from the locals; VerifySampleRinseCleanerCleanerRinse ran earlier and may
                // have ticked these boxes, so assigning afterwards lets the saved values win.
                this.checkBoxRCRCycleSample.Checked = bRCRCycleSample;
                this.checkBoxRCRCycleChannel.Checked = bRCRCycleChannel;
                this.checkBoxRCRCycleRepeat.Checked = bRCRCycleRepeat;

                //----------------------------------------------

                this.checkBoxFillDeionizedWaterCycleBlank.Checked =
                    oSipperParmas.mbFillDeionizedWaterCycleBlank;
                // Restored after the Fill Deionized Water enable box has been set, so these saved
                // values are the ones left in place.
                this.checkBoxFillDeionizedWaterCycleSample.Checked =
                    oSipperParmas.mbFillDeionizedWaterCycleSample;
                this.checkBoxFillDeionizedWaterCycleChannel.Checked =
                    oSipperParmas.mbFillDeionizedWaterCycleChannel;
                this.checkBoxFillDeionizedWaterCycleRepeat.Checked =
                    oSipperParmas.mbFillDeionizedWaterCycleRepeat;

                //----------------------------------------------

                this.textBoxCycles.Text = oSipperParmas.munBlankCyclesCount.ToString();
                // Blank Cycles and Sample Cycles per Blank are unsigned counts;
                // UpdateValidateUserEntries and the Validating handlers require each to be at
                // least 1.
                this.textBoxCyclesPerBlank.Text =
                    oSipperParmas.munSampleCyclesPerBlankCount.ToString();

                this.checkBoxDoRCRBeginningOfSQ.Checked =
                    oSipperParmas.mbRCRCycleIntitial;
                
                //----------------------------------------------

                this.checkBoxEnableMultiSourceSampler.Checked =
                    oSipperParmas.mbMultiSourceSamplerEnable;

                // The grid is rebuilt from scratch on every load, and the five rows must be added
                // in this order because later code addresses them by index: row 0 is the blank row
                // and row N is source channel N.
                this.dataGridViewSipper.Rows.Clear();
                this.PopulateDataGridViewSipperRow(oSipperParmas.mInfoBlank);
                this.PopulateDataGridViewSipperRow(oSipperParmas.mInfoSrcChan1);
                this.PopulateDataGridViewSipperRow(oSipperParmas.mInfoSrcChan2);
                this.PopulateDataGridViewSipperRow(oSipperParmas.mInfoSrcChan3);
                this.PopulateDataGridViewSipperRow(oSipperParmas.mInfoSrcChan4);

                // Sum of the four channels' repeat counts, cast to int; repeats 0, 2, 0 and 1 give
                // 3, while all four at 0 give 0.
                int nTotalRepeats =
                    (int)
                    (oSipperParmas.mInfoSrcChan1.munSampleRepeats +
                    oSipperParmas.mInfoSrcChan2.munSampleRepeats +
                    oSipperParmas.mInfoSrcChan3.munSampleRepeats +
                    oSipperParmas.mInfoSrcChan4.munSampleRepeats);
                // With no repeats on any channel, both Repeat Cycle boxes are cleared and
                // disabled; each chained assignment sets Enabled to false and then Checked to that
                // same false.
                if (nTotalRepeats == 0)
                {
                    this.checkBoxRCRCycleRepeat.Checked =
                        this.checkBoxRCRCycleRepeat.Enabled = false;
                    this.checkBoxFillDeionizedWaterCycleRepeat.Checked =
                        this.checkBoxFillDeionizedWaterCycleRepeat.Enabled = false;
                }

                //Row[0] is the blank-related row.
                //Therefore these must always be visible...
                this.dataGridViewSipper.Rows[1].Visible = true;
                // Rows 2 to 4 (channels 2 to 4) are shown only with the multi-source sampler
                // enabled; rows 0 and 1 stay visible.
                this.dataGridViewSipper.Rows[2].Visible = oSipperParmas.mbMultiSourceSamplerEnable;
                this.dataGridViewSipper.Rows[3].Visible = oSipperParmas.mbMultiSourceSamplerEnable;
                this.dataGridViewSipper.Rows[4].Visible = oSipperParmas.mbMultiSourceSamplerEnable;


                // Removing with -= before adding means a second load does not attach the same
                // handler twice, because delegates built from the same method and target compare
                // equal. The designer already attaches checkBox_CheckedChanged to this box and to
                // the multi-source box, so both handlers run on a change.
                this.checkBoxFillDeionizedWater.CheckedChanged -=
                    new System.EventHandler(this.checkBoxFillDeionizedWater_CheckedChanged);
                this.checkBoxFillDeionizedWater.CheckedChanged +=
                    new System.EventHandler(this.checkBoxFillDeionizedWater_CheckedChanged);
                this.checkBoxEnableMultiSourceSampler.CheckedChanged -=
                    new System.EventHandler(this.checkBoxEnableMultiSourceSampler_CheckedChanged);
                this.checkBoxEnableMultiSourceSampler.CheckedChanged +=
                    new System.EventHandler(this.checkBoxEnableMultiSourceSampler_CheckedChanged);

                // The grid handlers are attached only after the rows have been rebuilt and filled,
                // so on the first load that filling does not run them; Dispose removes these three
                // again.
                this.dataGridViewSipper.CellValueChanged -=
                    new DataGridViewCellEventHandler(dataGridViewSipper_CellValueChanged);
                this.dataGridViewSipper.CellValueChanged +=
                    new DataGridViewCellEventHandler(dataGridViewSipper_CellValueChanged);
                this.dataGridViewSipper.CellMouseUp -=
                    new DataGridViewCellMouseEventHandler(this.dataGridViewSipper_CellMouseUp);
                this.dataGridViewSipper.CellMouseUp +=
                    new DataGridViewCellMouseEventHandler(this.dataGridViewSipper_CellMouseUp);

                // Right after this, the multi-source handler is called directly with null
                // arguments, which it does not use, to apply row visibility and, when multi-source
                // is off, to reset the channel 2 to 4 cells.
                this.dataGridViewSipper.CellValidating -=
                    new DataGridViewCellValidatingEventHandler(this.dataGridViewSipper_CellValidating);
                this.dataGridViewSipper.CellValidating +=
                    new DataGridViewCellValidatingEventHandler(this.dataGridViewSipper_CellValidating);

                //----------------------------------------------

                this.checkBoxEnableMultiSourceSampler_CheckedChanged(null, null);
            }
            catch(Exception oEx)
            {
                // Any exception from the assignments above ends the loading here; its message is
                // kept only in this local, and the method goes on to mark loading complete.
                string sMsg = oEx.Message;
            }

            // Set whether or not loading succeeded; from here on text and check changes mark
            // mbUserCtrlChanged.
            this.mbUserCtrlInitLoadComplete = true;
        }

        /// <summary>
        /// Appends one grid row for a blank or channel entry and stores the entry in the row's Tag,
        /// where CellValueChanged and CellValidating later find it. The index lookups below only
        /// line up when the grid is filled as SetControlsForNewSampleQFile does: blank first, then
        /// channels 1 to 4.
        /// </summary>
        public void PopulateDataGridViewSipperRow(InfoBlankSampleSipper ibs)
        {
            // One slot per grid column: Use, Enable Function, Sample #, Sample ID, Repeats, Blank
            // File. Slots left null show as empty cells.
            string[] sRow = new string[6];
            try
            {
                if (ibs.mbIsBlank)
                {
                    // The check column receives the text "True" or "False"; readers parse
                    // Cells[0].Value.ToString(), which accepts this text and a real bool alike.
                    sRow[0] = ibs.mbBlankFileUse.ToString();
                    sRow[1] = "Use Blank File";
                    sRow[2] = String.Copy(ibs.msSampleNumber);
                    sRow[3] = String.Copy(ibs.msSampleID);
                    sRow[5] = string.Copy(ibs.msBlankFileName);

                    this.dataGridViewSipper.Rows.Add(sRow);

                    DataGridViewTextBoxCell oTextCell = new DataGridViewTextBoxCell();

                    // The blank row is expected to be the first row added, so it is addressed as
                    // row 0.
                    DataGridViewRow oRow = this.dataGridViewSipper.Rows[0];
                    oRow.Tag = ibs;

                    oRow.Cells[4].Value = false;

                    // The blank row's Repeats cell is swapped for a fresh text cell; the next
                    // lines give the new cell an empty value and a grey background.
                    oRow.Cells[4] = oTextCell;
                    oRow.Cells[4].Value = "";
                    oRow.Cells[4].Style.BackColor = System.Drawing.Color.LightGray;

                    // Read-only is set on the new cell object after it has been placed in the row,
                    // so the row's cell 4 cannot be edited.
                    oTextCell.ReadOnly = true;
                }
                else
                {
                    sRow[0] = ibs.mbChannelActivate.ToString();
                    // The function text carries the channel number, e.g. "Activate Channel 3" for
                    // munChannelNumber 3.
                    sRow[1] = "Activate Channel " + ibs.munChannelNumber.ToString();
                    sRow[2] = String.Copy(ibs.msSampleNumber);
                    sRow[3] = String.Copy(ibs.msSampleID);
                    sRow[4] = ibs.munSampleRepeats.ToString();
                    
                    this.dataGridViewSipper.Rows.Add(sRow);

                    DataGridViewTextBoxCell oTextCell = new DataGridViewTextBoxCell();

                    // The row index is taken from the channel number, so channel 1 must be the
                    // second row added, channel 2 the third, and so on; a channel added out of
                    // that order would put its Tag and grey cell on a different row.
                    DataGridViewRow oRow = 
                        this.dataGridViewSipper.Rows[(int)ibs.munChannelNumber];
                    oRow.Tag = ibs;

                    oRow.Cells[5].Value = false;

                    // Channel rows have no blank file, so their Blank File cell becomes an empty,
                    // grey, read-only text cell.
                    oRow.Cells[5] = oTextCell;
                    oRow.Cells[5].Value = "";
                    oRow.Cells[5].Style.BackColor = System.Drawing.Color.LightGray;

                    oTextCell.ReadOnly = true;
                }
            }
            catch (Exception oEx)
            {
                // An exception while building the row leaves whatever was already added; the
                // message goes only into this local.
                string sMsg = oEx.Message;
            }
        }

        public void SetUsingAqualogDataStream(bool bUsingAqualogDataStream)
        {
        }

        /// <summary>
        /// Copies every control into mSipperParams and checks it in this order: sampler cycle
        /// counts, blank file, channels 1 to 4, the at-least-one-channel rule, fill times, optional
        /// step times, drain, then the cycle check boxes. At the first failure it selects or
        /// focuses the offending control, shows a message box and returns false; fields handled
        /// before that point have already been written.
        /// </summary>
        public bool UpdateValidateUserEntries()
        {
            // Stays false on every early return; it is set to true only at the very end.
            bool bRetVal = false;
            bool bActivate = false;
            double dVal = 0;
            uint unVal = 0;

            DataGridViewRow oDgvRow;
            string sSampleID = "";
            string sMsg = "";

            //Update the local params struct from the GUI...
            SipperParams oSipperParams = this.mAlratoAquSampleQ.mSipperParams;
            // Clears the grid selection so that, after a failure, only the cell selected for that
            // failure is highlighted.
            this.dataGridViewSipper.ClearSelection();

            // Read first because the channel 1 rule and the later reset of channels 2 to 4 depend
            // on it.
            oSipperParams.mbMultiSourceSamplerEnable =
                this.checkBoxEnableMultiSourceSampler.Checked;

            unVal = 0;
            // uint.TryParse rejects negative and non-numeric text and the <= 0 test rejects 0, so
            // the count must be at least 1; "0", "-1" and "x" all fail here.
            if (!uint.TryParse(this.textBoxCycles.Text, out unVal) || unVal <= 0)
            {
                this.textBoxCycles.Select();
                this.textBoxCycles.SelectAll();
                // Processes pending window messages, such as the repaint of the selected text,
                // before the modal message box opens.
                Application.DoEvents();
                MessageBox.Show("Invalid 'Blank Cycles' value.", "Invalid Parameter");
                return bRetVal;
            }
            oSipperParams.munBlankCyclesCount = unVal;

            unVal = 0;
            if (!uint.TryParse(this.textBoxCyclesPerBlank.Text, out unVal) || unVal <= 0)
            {
                this.textBoxCyclesPerBlank.Select();
                this.textBoxCyclesPerBlank.SelectAll();
                Application.DoEvents();
                MessageBox.Show(
                    "Invalid 'Sample Cycles per Blank' value.",
                    "Invalid Parameter");
                return bRetVal;
            }
            oSipperParams.munSampleCyclesPerBlankCount = unVal;

            //Get these MultiSource Sampler settings from the DataGridView...
            oSipperParams.mInfoBlank.mbIsBlank = true;
            // The blank entry starts from no file in use, so a failed read of row 0 leaves no
            // earlier file name active.
            oSipperParams.mInfoBlank.mbBlankFileUse = false;
            oSipperParams.mInfoBlank.msBlankFileName = "";
            try
            {
                oSipperParams.mInfoBlank.mbBlankFileUse = false;
                oDgvRow = this.dataGridViewSipper.Rows[0];
                // If the Use cell is null, ToString throws and the catch below keeps the no-file
                // defaults.
                if (bool.TryParse(oDgvRow.Cells[0].Value.ToString(), out bActivate))
                {
                    oSipperParams.mInfoBlank.mbBlankFileUse = bActivate;
                    if (bActivate)
                    {
                        string sFile = "";
                        // The Blank File cell holds the path that CellValueChanged put there when
                        // the Use box was ticked.
                        sFile = (string)oDgvRow.Cells[5].Value;
                        // File.Exists returns false for an empty or null path as well as a missing
                        // file, so a ticked Use box with no path also fails here.
                        if (!File.Exists(sFile))
                        {
                            oSipperParams.mInfoBlank.mbBlankFileUse = false;

                            oDgvRow.Cells[5].Selected = true;
                            Application.DoEvents();
                            MessageBox.Show(
                                "The selected Blank File does not exist." + 
                                System.Environment.NewLine + sFile,
                                "Invalid Parameter");
                            return bRetVal;
                        }
                        // Stored only after the file is confirmed to exist.
                        oSipperParams.mInfoBlank.msBlankFileName = String.Copy(sFile);
                    }
                }
            }
            catch (Exception oEx)
            {
                string sVal = oEx.Message;
            }

            //Get the custom values for sipper src channel 1 from GUI...
            oDgvRow = this.dataGridViewSipper.Rows[1];
            // Inactive with 0 repeats is what remains if the row cannot be read.
            oSipperParams.mInfoSrcChan1.mbChannelActivate = false;
            oSipperParams.mInfoSrcChan1.munSampleRepeats = 0;
            try
            {
                if (bool.TryParse(oDgvRow.Cells[0].Value.ToString(), out bActivate))
                {
                    oSipperParams.mInfoSrcChan1.mbChannelActivate = bActivate;
                    // With the multi-source sampler off, channel 1 must be active; with it on,
                    // channel 1 may be off as long as another channel is on, which is checked
                    // further down.
                    if (!bActivate && !oSipperParams.mbMultiSourceSamplerEnable)
                    {
                        oDgvRow.Cells[0].Selected = true;
                        Application.DoEvents();
                        MessageBox.Show("Sipper Channel 1 is required to be activated.",
                            "Invalid Parameter");
                        return bRetVal;
                    }
                    // A cell that was never filled may hold null; it is treated as an empty Sample
                    // ID.
                    sSampleID = (string)oDgvRow.Cells[3].Value;
                    if (sSampleID == null)
                    {
                        sSampleID = "";
                    }

                    // With the data stream setting on, each active channel's Sample ID must pass
                    // CheckDataStreamSampleId, which shows its own message on failure.
                    if (bActivate &&
                        this.mAlratoAquSampleQ.mFileSettings.mbActivateAqualogDataStream)
                    {
                        if (!this.CheckDataStreamSampleId(sSampleID, oDgvRow))
                        {
                            return bRetVal;
                        }
                    }

                    if (sSampleID.Length > 0)
                    {
                        // Sample IDs may not contain characters that are invalid in file names; an
                        // empty ID skips this check.
                        if (sSampleID.IndexOfAny(Path.GetInvalidFileNameChars()) != -1)
                        {
                            oDgvRow.Cells[3].Selected = true;
                            sMsg =
                                String.Format(
                                "Invalid \"Sample ID\" value for Sipper Channel 1." +
                                "{0}\"{1}\"",
                                System.Environment.NewLine, sSampleID);
                            Application.DoEvents();
                            MessageBox.Show(sMsg, "Invalid Parameter");
                            return bRetVal;
                        }
                    }
                    oSipperParams.mInfoSrcChan1.msSampleID = String.Copy(sSampleID);

                    unVal = 0;
                    string sUnVal = "";
                    // Repeats are read as text; null or non-numeric text fails uint.TryParse and
                    // is reported as an invalid value.
                    sUnVal = (string)oDgvRow.Cells[4].Value;
                    if (!uint.TryParse(sUnVal, out unVal) || unVal < 0)
                    {
                        oDgvRow.Cells[4].Selected = true;
                        Application.DoEvents();
                        MessageBox.Show(
                            "Invalid \"Repeats\" value for Sipper Channel 1.",
                            "Invalid Parameter");
                        return bRetVal;
                    }
                    // Repeats are stored only for rows whose Use cell parsed; an unreadable row
                    // keeps 0.
                    oSipperParams.mInfoSrcChan1.munSampleRepeats = unVal;
                }
            }
            catch (Exception oEx)
            {
                // A failure reading this row, such as a null Use cell, ends here and channel 1
                // keeps the inactive, zero-repeat defaults set above.
                string sVal = oEx.Message;
            }

            //---------------------------------------

            //Get the custom values for sipper src channel 2 from GUI...
            oDgvRow = this.dataGridViewSipper.Rows[2];
            // Channels 2 to 4 repeat channel 1's steps except the required-activation rule, which
            // applies to channel 1 only.
            oSipperParams.mInfoSrcChan2.mbChannelActivate = false;
            oSipperParams.mInfoSrcChan2.munSampleRepeats = 0;
            try
            {
                if (bool.TryParse(oDgvRow.Cells[0].Value.ToString(), out bActivate))
                {
                    oSipperParams.mInfoSrcChan2.mbChannelActivate = bActivate;
                    sSampleID = (string)oDgvRow.Cells[3].Value;
                    if (sSampleID == null)
                    {
                        sSampleID = "";
                    }

                    if (bActivate &&
                        this.mAlratoAquSampleQ.mFileSettings.mbActivateAqualogDataStream)
                    {
                        if (!this.CheckDataStreamSampleId(sSampleID, oDgvRow))
                        {
                            return bRetVal;
                        }
                    }

                    if (sSampleID.Length > 0)
                    {
                        if (sSampleID.IndexOfAny(Path.GetInvalidFileNameChars()) != -1)
                        {
                            oDgvRow.Cells[3].Selected = true;
                            sMsg =
                                String.Format(
                                "Invalid \"Sample ID\" value for Sipper Channel 2." +
                                "{0}\"{1}\"",
                                System.Environment.NewLine, sSampleID);
                            Application.DoEvents();
                            MessageBox.Show(sMsg, "Invalid Parameter");
                            return bRetVal;
                        }
                    }
                    oSipperParams.mInfoSrcChan2.msSampleID = String.Copy(sSampleID);

                    unVal = 0;
                    string sUnVal = "";
                    sUnVal = (string)oDgvRow.Cells[4].Value;
                    if (!uint.TryParse(sUnVal, out unVal) || unVal < 0)
                    {
                        oDgvRow.Cells[4].Selected = true;
                        Application.DoEvents();
                        MessageBox.Show(
                            "Invalid \"Repeats\" value for Sipper Channel 2.",
                            "Invalid Parameter");
                        return bRetVal;
                    }
                    oSipperParams.mInfoSrcChan2.munSampleRepeats = unVal;
                }
            }
            catch (Exception oEx)
            {
                string sVal = oEx.Message;
            }

            //---------------------------------------

            //Get the custom values for sipper src channel 3 from GUI...
            oDgvRow = this.dataGridViewSipper.Rows[3];
            oSipperParams.mInfoSrcChan3.mbChannelActivate = false;
            oSipperParams.mInfoSrcChan3.munSampleRepeats = 0;
            try
            {
                if (bool.TryParse(oDgvRow.Cells[0].Value.ToString(), out bActivate))
                {
                    oSipperParams.mInfoSrcChan3.mbChannelActivate = bActivate;
                    sSampleID = (string)oDgvRow.Cells[3].Value;
                    if (sSampleID == null)
                    {
                        sSampleID = "";
                    }

                    if (bActivate &&
                        this.mAlratoAquSampleQ.mFileSettings.mbActivateAqualogDataStream)
                    {
                        if (!this.CheckDataStreamSampleId(sSampleID, oDgvRow))
                        {
                            return bRetVal;
                        }
                    }

                    if (sSampleID.Length > 0)
                    {
                        if (sSampleID.IndexOfAny(Path.GetInvalidFileNameChars()) != -1)
                        {
                            oDgvRow.Cells[3].Selected = true;
                            sMsg =
                                String.Format(
                                "Invalid \"Sample ID\" value for Sipper Channel 3." +
                                "{0}\"{1}\"",
                                System.Environment.NewLine, sSampleID);
                            Application.DoEvents();
                            MessageBox.Show(sMsg, "Invalid Parameter");
                            return bRetVal;
                        }
                    }
                    oSipperParams.mInfoSrcChan3.msSampleID = String.Copy(sSampleID);

                    unVal = 0;
                    string sUnVal = "";
                    sUnVal = (string)oDgvRow.Cells[4].Value;
                    if (!uint.TryParse(sUnVal, out unVal) || unVal < 0)
                    {
                        oDgvRow.Cells[4].Selected = true;
                        Application.DoEvents();
                        MessageBox.Show(
                            "Invalid \"Repeats\" value for Sipper Channel 3.",
                            "Invalid Parameter");
                        return bRetVal;
                    }
                    oSipperParams.mInfoSrcChan3.munSampleRepeats = unVal;
                }
            }
            catch (Exception oEx)
            {
                string sVal = oEx.Message;
            }

            //---------------------------------------

            //Get the custom values for sipper src channel 4 from GUI...
            oDgvRow = this.dataGridViewSipper.Rows[4];
            oSipperParams.mInfoSrcChan4.mbChannelActivate = false;
            oSipperParams.mInfoSrcChan4.munSampleRepeats = 0;
            try
            {
                if (bool.TryParse(oDgvRow.Cells[0].Value.ToString(), out bActivate))
                {
                    oSipperParams.mInfoSrcChan4.mbChannelActivate = bActivate;
                    sSampleID = (string)oDgvRow.Cells[3].Value;
                    if (sSampleID == null)
                    {
                        sSampleID = "";
                    }

                    if (bActivate &&
                        this.mAlratoAquSampleQ.mFileSettings.mbActivateAqualogDataStream)
                    {
                        if (!this.CheckDataStreamSampleId(sSampleID, oDgvRow))
                        {
                            return bRetVal;
                        }
                    }

                    if (sSampleID.Length > 0)
                    {
                        if (sSampleID.IndexOfAny(Path.GetInvalidFileNameChars()) != -1)
                        {
                            oDgvRow.Cells[3].Selected = true;
                            sMsg =
                                String.Format(
                                "Invalid \"Sample ID\" value for Sipper Channel 4." +
                                "{0}\"{1}\"",
                                System.Environment.NewLine, sSampleID);
                            Application.DoEvents();
                            MessageBox.Show(sMsg, "Invalid Parameter");
                            return bRetVal;
                        }
                    }
                    oSipperParams.mInfoSrcChan4.msSampleID = String.Copy(sSampleID);

                    unVal = 0;
                    string sUnVal = "";
                    sUnVal = (string)oDgvRow.Cells[4].Value;
                    if (!uint.TryParse(sUnVal, out unVal) || unVal < 0)
                    {
                        oDgvRow.Cells[4].Selected = true;
                        Application.DoEvents();
                        MessageBox.Show(
                            "Invalid \"Repeats\" value for Sipper Channel 4.",
                            "Invalid Parameter");
                        return bRetVal;
                    }
                    oSipperParams.mInfoSrcChan4.munSampleRepeats = unVal;
                }
            }
            catch (Exception oEx)
            {
                string sVal = oEx.Message;
            }

            // With the sampler off, channels 2 to 4 are stored as inactive whatever their rows
            // hold.
            if (!oSipperParams.mbMultiSourceSamplerEnable)
            {
                oSipperParams.mInfoSrcChan2.mbChannelActivate = false;
                oSipperParams.mInfoSrcChan3.mbChannelActivate = false;
                oSipperParams.mInfoSrcChan4.mbChannelActivate = false;
            }

            // Example: sampler on, channels 1 and 3 unticked, 2 and 4 ticked gives true; with the
            // sampler off and channel 1 read as unticked the method has already returned at the
            // channel 1 rule.
            bool bActSomething =
                oSipperParams.mInfoSrcChan1.mbChannelActivate ||
                oSipperParams.mInfoSrcChan2.mbChannelActivate ||
                oSipperParams.mInfoSrcChan3.mbChannelActivate ||
                oSipperParams.mInfoSrcChan4.mbChannelActivate;

            if (!bActSomething)
            {
                // All four Use cells are selected to show where a change is needed, hidden rows
                // included.
                this.dataGridViewSipper.Rows[1].Cells[0].Selected = true;
                this.dataGridViewSipper.Rows[2].Cells[0].Selected = true;
                this.dataGridViewSipper.Rows[3].Cells[0].Selected = true;
                this.dataGridViewSipper.Rows[4].Cells[0].Selected = true;
                Application.DoEvents();
                MessageBox.Show(
                    "Error, At least one Sipper Channel must be Activated.",
                    "Invalid Parameter");
                return bRetVal;
            }

            oSipperParams.mbRCRCycleIntitial = this.checkBoxDoRCRBeginningOfSQ.Checked;

            //---------------------------------------

            //Get general cleaning operational parameters and cycle settings...
            string sParam = "Invalid Parameter.";
            // 0.017 min is just over one second: 0.017 × 60 = 1.02 s. A value such as "0.01" fails
            // the minimum checks below, while "0.02" passes.
            string sInvalidVal = "must be at least 1 sec. (0.017 min)";
            string sMsg1 = "";
            string sMsgBoxCaption = "Invalid Parameter";

            // Fill Blank below 0.017 min or non-numeric is stored as 0 and only reported when no
            // blank file is used; with a blank file in use, 0 is accepted.
            if (double.TryParse(this.textBoxFillBlank.Text, out dVal) && dVal >= 0.017)
            {
                oSipperParams.mdFillBlankMins = dVal;
            }
            else
            {
                oSipperParams.mdFillBlankMins = 0; //Default for Blank...
                if (!oSipperParams.mInfoBlank.mbBlankFileUse)
                {
                    sMsg1 = String.Format(
                        "{0} \"Fill Blank\" {1}", sParam, sInvalidVal);
                    
                    MessageBox.Show(sMsg1, sMsgBoxCaption);
                    
                    this.textBoxFillBlank.Focus();
                    this.textBoxFillBlank.SelectAll();
                    return bRetVal;
                }
            }

            // Fill Sample has no such exception: it needs at least 0.017 min on every save.
            if (double.TryParse(this.textBoxFillSample.Text, out dVal) && dVal >= 0.017)
            {
                oSipperParams.mdFillSampleMins = dVal;
            }
            else
            {
                oSipperParams.mdFillSampleMins = 0;
                sMsg1 = String.Format(
                    "{0} \"Fill Sample\" {1}.", sParam, sInvalidVal);
                MessageBox.Show(sMsg1, sMsgBoxCaption);

                this.textBoxFillSample.Focus();
                this.textBoxFillSample.SelectAll();
                return bRetVal;
            }

            //---------------------------------------
 
            oSipperParams.mdFillStabilizationMins = 0;
            // Fill Stabilization only needs to be above 0 when enabled, so 0.005 passes here
            // although it would fail the 0.017 rule; when disabled it is stored as 0.
            oSipperParams.mbFillStabilizationEnable =
                this.checkBoxFillStabilization.Checked;
            if (this.checkBoxFillStabilization.Checked)
            {
                if (double.TryParse(
                    this.textBoxFillStabilization.Text, out dVal) && dVal > 0)
                {
                    oSipperParams.mdFillStabilizationMins = dVal;
                }
                else
                {
                    oSipperParams.mdFillStabilizationMins = 0;
                    MessageBox.Show(
                        "Invalid \"Fill Stabilization\" value.",
                        "Invalid Parameter");

                    this.textBoxFillStabilization.Focus();
                    this.textBoxFillStabilization.SelectAll();
                    return bRetVal;
                }
            }

            //---------------------------------------

            oSipperParams.mdSampleRinseMins = 0;
            // Sample Rinse, Cleaner, Cleaner Rinse and Fill Deionized Water follow one pattern:
            // the minutes are reset to 0, the enable flag is copied, and only an enabled step must
            // reach 0.017 min.
            oSipperParams.mbSampleRinseEnable =
                this.checkBoxSampleRinse.Checked;
            if (this.checkBoxSampleRinse.Checked)
            {
                if (double.TryParse(
                    this.textBoxSampleRinse.Text, out dVal) && dVal >= 0.017)
                {
                    oSipperParams.mdSampleRinseMins = dVal;
                }
                else
                {
                    oSipperParams.mdSampleRinseMins = 0;
                    sMsg1 = String.Format(
                        "{0} \"Sample Rinse\" {1}.", sParam, sInvalidVal);
                    
                    MessageBox.Show(sMsg1, sMsgBoxCaption);
                    
                    this.textBoxSampleRinse.Focus();
                    this.textBoxSampleRinse.SelectAll();
                    return bRetVal;
                }
            }

            //---------------------------------------

            oSipperParams.mdCleanMins = 0;
            oSipperParams.mbCleanEnable = 
                this.checkBoxClean.Checked;
            if (this.checkBoxClean.Checked)
            {
                if (double.TryParse(
                    this.textBoxClean.Text, out dVal) && dVal >= 0.017)
                {
                    oSipperParams.mdCleanMins = dVal;
                }
                else
                {
                    oSipperParams.mdCleanMins = 0;
                    sMsg1 = String.Format(
                        "{0} \"Cleaner\" {1}.", sParam, sInvalidVal);
                    
                    MessageBox.Show(sMsg1, sMsgBoxCaption);
                    
                    this.textBoxClean.Focus();
                    this.textBoxClean.SelectAll();
                    return bRetVal;
                }
            }

            //---------------------------------------

            oSipperParams.mdCleanRinseMins = 0;
            oSipperParams.mbCleanRinseEnable = 
                this.checkBoxCleanRinse.Checked;
            if (this.checkBoxCleanRinse.Checked)
            {
                if (double.TryParse(
                    this.textBoxCleanRinse.Text, out dVal) && dVal >= 0.017)
                {
                    oSipperParams.mdCleanRinseMins = dVal;
                }
                else
                {
                    oSipperParams.mdCleanRinseMins = 0;
                    sMsg1 = String.Format(
                        "{0} \"Cleaner Rinse\" {1}.", sParam, sInvalidVal);
                    
                    MessageBox.Show(sMsg1, sMsgBoxCaption);
                    
                    this.textBoxCleanRinse.Focus();
                    this.textBoxCleanRinse.SelectAll();
                    return bRetVal;
                }
            }

            //---------------------------------------

            oSipperParams.mdFillDeionizedWaterMins = 0;
            oSipperParams.mbFillDeionizedWaterEnable =
                this.checkBoxFillDeionizedWater.Checked;
            if (this.checkBoxFillDeionizedWater.Checked)
            {
                if (double.TryParse(
                    this.textBoxFillDeionizedWater.Text, out dVal) && dVal >= 0.017)
                {
                    oSipperParams.mdFillDeionizedWaterMins = dVal;
                }
                else
                {
                    oSipperParams.mdFillDeionizedWaterMins = 0;
                    sMsg1 = String.Format(
                        "{0} \"Fill Deionized Water\" {1}.", sParam, sInvalidVal);

                    MessageBox.Show(sMsg1, sMsgBoxCaption);

                    this.textBoxFillDeionizedWater.Focus();
                    this.textBoxFillDeionizedWater.SelectAll();
                    return bRetVal;
                }
            }

            //---------------------------------------

            oSipperParams.mdWaitMins = 0;
            // Wait, like Fill Stabilization, only needs a value above 0 when enabled.
            oSipperParams.mbWaitEnable = 
                this.checkBoxWait.Checked;
            if (this.checkBoxWait.Checked)
            {
                if (double.TryParse(this.textBoxWait.Text, out dVal) && dVal > 0)
                {
                    oSipperParams.mdWaitMins = dVal;
                }
                else
                {
                    oSipperParams.mdWaitMins = 0;
                    MessageBox.Show("Invalid \"Wait\" value.", "Invalid Parameter");

                    this.textBoxWait.Focus();
                    this.textBoxWait.SelectAll();
                    return bRetVal;
                }
            }

            //---------------------------------------

            if (double.TryParse(this.textBoxDrain.Text, out dVal) && dVal >= 0.017)
            {
                // Drain has no enable check box, so its value is needed on every save and must be
                // at least 0.017 min.
                oSipperParams.mdDrainMins = dVal;
            }
            else
            {
                oSipperParams.mdDrainMins = 0;
                sMsg1 = String.Format(
                    "{0} \"Drain\" {1}.", sParam, sInvalidVal);
                
                MessageBox.Show(sMsg1, sMsgBoxCaption);
                
                this.textBoxDrain.Focus();
                this.textBoxDrain.SelectAll();
                return bRetVal;
            }

            //---------------------------------------

            oSipperParams.mbRCRCycleBlank = this.checkBoxRCRCycleBlank.Checked;
            // The cycle flags are copied only after every timing check has passed; an earlier
            // return leaves them as the CheckedChanged handlers last wrote them.
            oSipperParams.mbRCRCycleSample = this.checkBoxRCRCycleSample.Checked;
            oSipperParams.mbRCRCycleChannel = this.checkBoxRCRCycleChannel.Checked;
            oSipperParams.mbRCRCycleRepeat = this.checkBoxRCRCycleRepeat.Checked;
            
            oSipperParams.mbFillDeionizedWaterCycleBlank = 
                this.checkBoxFillDeionizedWaterCycleBlank.Checked;
            oSipperParams.mbFillDeionizedWaterCycleSample = 
                this.checkBoxFillDeionizedWaterCycleSample.Checked;
            oSipperParams.mbFillDeionizedWaterCycleChannel = 
                this.checkBoxFillDeionizedWaterCycleChannel.Checked;
            oSipperParams.mbFillDeionizedWaterCycleRepeat = 
                this.checkBoxFillDeionizedWaterCycleRepeat.Checked;
            
            //---------------------------------------

            bRetVal = true;
            return bRetVal;
        }

        /// <summary>
        /// Returns true when the Sample ID contains "raw", "settled" or "finished" in any letter
        /// case; otherwise it selects the row's Sample ID cell, shows the accepted values and
        /// returns false.
        /// </summary>
        private bool CheckDataStreamSampleId
            (string sSampleID, DataGridViewRow dgvrRow)
        {
            bool bRetVal = false;
            // The message starts with the ID as typed, captured before it is lower-cased.
            string sLogMsg1 = string.Format("Invalid \"Sample ID\" = \"");
            sLogMsg1 += sSampleID;

            // Lower-casing makes the match case-insensitive: "Settled_A" becomes "settled_a",
            // which contains "settled". Only this parameter's local copy changes; the caller's
            // string is untouched.
            sSampleID = sSampleID.ToLower();
            // Contains matches anywhere in the ID, so "TankRaw2" also passes.
            if (sSampleID.Contains("raw")) //Valid Values
            {
                bRetVal = true;
            }
            else if (sSampleID.Contains("settled")) //Valid Values
            {
                bRetVal = true;
            }
            else if (sSampleID.Contains("finished")) //Valid Values
            {
                bRetVal = true;
            }
            if (!bRetVal)
            {
                dgvrRow.Cells[3].Selected = true;
                sLogMsg1 = sLogMsg1 + "\"." + System.Environment.NewLine +
                    System.Environment.NewLine;
                sLogMsg1 += "When using Datastream, the Sample ID is required ";
                sLogMsg1 += "to contain one of the following values:";
                sLogMsg1 += System.Environment.NewLine + "\"Raw\", \"Settled\", or \"Finished\"";
                sLogMsg1 = sLogMsg1 + System.Environment.NewLine + System.Environment.NewLine;
                sLogMsg1 += "Please change the \"Sample ID\" to one of these values.";
                MessageBox.Show(sLogMsg1, "Invalid Parameter");
            }
            return bRetVal;
        }

        /// <summary>
        /// Attaches a key filter to the text box the grid shows while a Sample ID (column 3) or
        /// Repeats (column 4) cell is being edited. The grid can hand out the same editing control
        /// for different cells, so the filter is attached each time editing starts.
        /// </summary>
        private void dataGridViewSipper_EditingControlShowing(
            object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                DataGridViewTextBoxEditingControl oDGVEditTextBoxCtrl =
                    (DataGridViewTextBoxEditingControl)e.Control;
                
                if (this.dataGridViewSipper.CurrentCell.ColumnIndex == 3)
                {
                    // Removing first keeps a single copy of the handler on a reused editing
                    // control; otherwise each edit would add one more.
                    oDGVEditTextBoxCtrl.KeyPress -=
                        new KeyPressEventHandler(dataGridViewSipperTextBoxSampleId_KeyPress);
                    oDGVEditTextBoxCtrl.KeyPress +=
                        new KeyPressEventHandler(dataGridViewSipperTextBoxSampleId_KeyPress);
                }
                else if (this.dataGridViewSipper.CurrentCell.ColumnIndex == 4)
                {
                    oDGVEditTextBoxCtrl.KeyPress -=
                        new KeyPressEventHandler(dataGridViewSipperTextBoxRepeats_KeyPress);
                    oDGVEditTextBoxCtrl.KeyPress +=
                        new KeyPressEventHandler(dataGridViewSipperTextBoxRepeats_KeyPress);
                }
            }
        }

        /// <summary>
        /// Filters typing in a Sample ID cell: letters, digits and control keys pass, anything else
        /// is dropped by setting Handled, and a printable key is also dropped once the box holds 12
        /// characters. Each key press, accepted or not, first goes through textBox_TextChanged,
        /// which marks the control as changed after the initial load.
        /// </summary>
        private void dataGridViewSipperTextBoxSampleId_KeyPress(
            object sender, KeyPressEventArgs e)
        {
            //These are components of a DataGridView and not static
            //throughout the DGV - meaning, these handlers and the
            //associated validation functions must be added/removed when
            //a value for the DGV is changed...

            textBox_TextChanged(sender, e);

            e.Handled = false;
            // Control characters pass this test, so the Ctrl+V check below still has work to do; a
            // space or a hyphen, for example, is dropped here.
            if (!char.IsLetterOrDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
                return;
            }

            //------------------------------

            if ((int)e.KeyChar == 22)
            {
                //User has pressed CTRL + V - prevent "paste" action - this behavior
                //is not handled by the Validating function - therefore, stop it here.
                e.Handled = true;
                return;
            }

            //------------------------------

            if (sender is System.Windows.Forms.TextBox)
            {
                TextBox oTxBox = (TextBox)sender;
                // With 12 characters already present, printable keys are dropped but Backspace and
                // other control keys still work; e.g. after "abcdefghijkl" the key "m" is refused.
                if (oTxBox.Text.Length >= 12)
                {
                    if (!char.IsControl(e.KeyChar))
                    {
                        e.Handled = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Same structure as the Sample ID filter, but only digits and control keys pass and the
        /// length cap is 3.
        /// </summary>
        private void dataGridViewSipperTextBoxRepeats_KeyPress(
            object sender, KeyPressEventArgs e)
        {
            //These are components of a DataGridView and not static
            //throughout the DGV - meaning, these handlers and the
            //associated validation functions must be added/removed when
            //a value for the DGV is changed...

            textBox_TextChanged(sender, e);

            //------------------------------

            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
                return;
            }

            //------------------------------

            if ((int)e.KeyChar == 22)
            {
                //User has pressed CTRL + V - prevent "paste" action - this behavior
                //is not handled by the Validating function - therefore, stop it here.
                e.Handled = true;
                return;
            }

            //------------------------------

            //Limit Repeats to 999...
            if (sender is System.Windows.Forms.TextBox)
            {
                TextBox oTxBox = (TextBox)sender;
                // With "999" in the box a fourth digit is refused; Backspace still works.
                if (oTxBox.Text.Length >= 3)
                {
                    if (!char.IsControl(e.KeyChar))
                    {
                        e.Handled = true;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// A click in the Use column ends the edit on mouse-up, so the check box's new value is
        /// committed and CellValueChanged runs at once instead of when the user leaves the cell.
        /// </summary>
        private void dataGridViewSipper_CellMouseUp(
            object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (sender != this.dataGridViewSipper)
                {
                    return;
                }

                if (e.ColumnIndex == 0)
                {
                    if (this.dataGridViewSipper.CurrentCell is DataGridViewCheckBoxCell)
                    {
                        dataGridViewSipper.EndEdit();
                    }
                }
            }
            catch (Exception oEx)
            {
                string sMsg = oEx.Message;
            }
        }

        /// <summary>
        /// Reacts to committed cell changes: the Use box on row 0 manages the blank file, the Use
        /// boxes on rows 1 to 4 switch a channel on or off, and a Blank File change ends the edit.
        /// Each change first marks the control as changed.
        /// </summary>
        private void dataGridViewSipper_CellValueChanged(
            object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (sender != this.dataGridViewSipper)
                {
                    return;
                }

                textBox_TextChanged(sender, e);

                //Handle changes to BlankFile checkbox...
                if ((e.ColumnIndex == 0) && (e.RowIndex == 0))
                {
                    DataGridViewCheckBoxCell dgvcbCell =
                        (DataGridViewCheckBoxCell)this.dataGridViewSipper.CurrentCell;

                    DataGridViewRow dgvrRow =
                        this.dataGridViewSipper.Rows[e.RowIndex];

                    // The Tag set by PopulateDataGridViewSipperRow identifies the entry; a row
                    // without one, or a row whose entry is not the blank, is ignored.
                    if (!(dgvrRow.Tag is InfoBlankSampleSipper))
                    {
                        return;
                    }

                    InfoBlankSampleSipper ibs = (InfoBlankSampleSipper)dgvrRow.Tag;
                    if (!ibs.mbIsBlank)
                    {
                        return;
                    }

                    bool bIsChecked = (bool)dgvcbCell.Value;
                    if (bIsChecked)
                    {
                        // A ticked box with no remembered file opens a file dialog; when the entry
                        // already has a file name, that name is reused without asking.
                        if (ibs.msBlankFileName.Length == 0)
                        {
                            //If this object does not have a pathed filename of for the blank file,
                            //ask the user to search for it...

                            OpenFileDialog oFDlg = new OpenFileDialog();
                            oFDlg.Filter =
                                "Supported files (*.blank)|*.blank";
                            oFDlg.Title = "Select Aqualog Blank File";

                            // A destination folder that is null or shorter than 2 characters is
                            // treated as unset, and the default data path is used instead.
                            if (this.mAlratoAquSampleQ.mFileSettings.msDestinationFolder == null ||
                                this.mAlratoAquSampleQ.mFileSettings.msDestinationFolder.Length < 2)
                            {
                                oFDlg.InitialDirectory =
                                    this.mAlratoAquSampleQ.msDefaultFilePathALRATOData;
                            }
                            else
                            {
                                oFDlg.InitialDirectory =
                                    this.mAlratoAquSampleQ.mFileSettings.msDestinationFolder;
                            }

                            oFDlg.AddExtension = true;
                            // The dialog only returns a single file that exists.
                            oFDlg.CheckFileExists = true;
                            oFDlg.Multiselect = false;

                            System.Windows.Forms.DialogResult dlgRes = oFDlg.ShowDialog();
                            // Cancelling unticks the box. Setting the value after the edit is
                            // committed raises CellValueChanged again, which takes the unticked
                            // branch below and clears the file cell and the entry's file fields.
                            if (dlgRes == System.Windows.Forms.DialogResult.Cancel)
                            {
                                //Un-Check the items' check box...
                                this.dataGridViewSipper.EndEdit();
                                //When control passes off this cell I need the Dataview to commit the item change...
                                this.dataGridViewSipper.CommitEdit(
                                    DataGridViewDataErrorContexts.Commit);
                                dgvcbCell.Value = false;
                                return;
                            }
                            // On a chosen file the entry records the path and marks the blank file
                            // as in use.
                            ibs.msBlankFileName = string.Copy(oFDlg.FileName);
                            ibs.mbBlankFileUse = true;
                        }

                        //Puts the blank file name in the read-only column of the
                        //File row in the Datagridview...
                        dgvrRow.Cells[5].Value = String.Copy(ibs.msBlankFileName);

                        //Need to commit the change (updates the status bar)...
                        this.dataGridViewSipper.EndEdit();
                        //When control passes off this cell I need the Dataview to commit the item change...
                        this.dataGridViewSipper.CommitEdit(DataGridViewDataErrorContexts.Commit);

                        //Set the datagridview column so that the entire text displays
                        //in the read-only Filename column...
                        dataGridViewSipper.Columns[5].AutoSizeMode
                            = DataGridViewAutoSizeColumnMode.AllCells;
                    }
                    else
                    {
                        //Puts the blank file name in the read-only column of the
                        //File row in the Datagridview...
                        dgvrRow.Cells[5].Value = "";

                        //Need to commit the change (updates the status bar)...
                        this.dataGridViewSipper.EndEdit();
                        //When control passes off this cell I need the Dataview to commit the item change...
                        this.dataGridViewSipper.CommitEdit(DataGridViewDataErrorContexts.Commit);

                        //Reset the blank file name & state if the checkbox is unchecked...
                        ibs.msBlankFileName = "";
                        // The unticked branch clears both the displayed path and the entry's name,
                        // so the next tick opens the dialog again.
                        ibs.mbBlankFileUse = false;
                    }
                }

                //---------------------------------------

                //Handle changes to Activation of sipper src checkbox...
                else if ((e.ColumnIndex == 0) && (e.RowIndex >= 1 && e.RowIndex <= 4))
                {
                    // Use boxes on rows 1 to 4: the entry's activation follows the box at once.
                    DataGridViewCheckBoxCell dgvcbCell =
                        (DataGridViewCheckBoxCell)this.dataGridViewSipper.CurrentCell;

                    DataGridViewRow dgvrRow =
                        this.dataGridViewSipper.Rows[e.RowIndex];

                    if (!(dgvrRow.Tag is InfoBlankSampleSipper))
                    {
                        return;
                    }

                    InfoBlankSampleSipper ibs = (InfoBlankSampleSipper)dgvrRow.Tag;
                    if (ibs.mbIsBlank)
                    {
                        return;
                    }

                    bool bIsChecked = (bool)dgvcbCell.Value;
                    ibs.mbChannelActivate = bIsChecked;

                    // Unticking a channel also zeroes its repeats, on the entry and in the Repeats
                    // cell; writing "0" there raises another CellValueChanged for column 4, which
                    // matches no branch and only marks the change.
                    if (!bIsChecked)
                    {
                        ibs.munSampleRepeats = 0;
                        dgvrRow.Cells[4].Value = "0";
                    }
                }

                //Handle changes to "Blank File" cell...
                else if (e.ColumnIndex == 5)
                {
                    // The Blank File column is read-only in the designer, so this only ends any
                    // edit still in progress.
                    dataGridViewSipper.EndEdit();
                }
            }
            catch(Exception oEx)
            {
                string sMsg = oEx.Message;
            }
        }

        /// <summary>
        /// Marks the change, copies the enable flag into mSipperParams, and enables or disables the
        /// label and text box; unticking also resets the text to "0" and the stored minutes to 0,
        /// so a later re-tick starts from 0.
        /// </summary>
        private void checkBoxFillStabilization_CheckedChanged(
            object sender, EventArgs e)
        {
            checkBox_CheckedChanged(sender, e);

            this.mAlratoAquSampleQ.mSipperParams.mbFillStabilizationEnable =
                this.checkBoxFillStabilization.Checked;
            if (this.checkBoxFillStabilization.Checked)
            {
                this.labelFillStabilization.Enabled = true;
                this.textBoxFillStabilization.Enabled = true;
            }
            else
            {
                this.labelFillStabilization.Enabled = false;
                this.textBoxFillStabilization.Enabled = false;
                this.textBoxFillStabilization.Text = "0";
                this.mAlratoAquSampleQ.mSipperParams.mdFillStabilizationMins = 0;
            }
        }

        /// <summary>
        /// Same pattern as Fill Stabilization, then re-evaluates the RCR cycle boxes because Sample
        /// Rinse is one of the three steps they depend on.
        /// </summary>
        private void checkBoxSampleRinse_CheckedChanged(
            object sender, EventArgs e)
        {
            checkBox_CheckedChanged(sender, e);

            this.mAlratoAquSampleQ.mSipperParams.mbSampleRinseEnable =
                this.checkBoxSampleRinse.Checked;
            if (this.checkBoxSampleRinse.Checked)
            {
                this.labelSampleRinse.Enabled = true;
                this.textBoxSampleRinse.Enabled = true;
            }
            else
            {
                this.labelSampleRinse.Enabled = false;
                this.textBoxSampleRinse.Enabled = false;
                this.textBoxSampleRinse.Text = "0";
                this.mAlratoAquSampleQ.mSipperParams.mdSampleRinseMins = 0;
            }
            // Runs after the flag is written, so the check sees the new state of this box.
            this.VerifySampleRinseCleanerCleanerRinse();
        }

        /// <summary>
        /// Same as Sample Rinse, for the Cleaner step.
        /// </summary>
        private void checkBoxClean_CheckedChanged(
            object sender, EventArgs e)
        {
            checkBox_CheckedChanged(sender, e);

            this.mAlratoAquSampleQ.mSipperParams.mbCleanEnable =
                this.checkBoxClean.Checked;
            if (this.checkBoxClean.Checked)
            {
                this.labelClean.Enabled = true;
                this.textBoxClean.Enabled = true;
            }
            else
            {
                this.labelClean.Enabled = false;
                this.textBoxClean.Enabled = false;
                this.textBoxClean.Text = "0";
                this.mAlratoAquSampleQ.mSipperParams.mdCleanMins = 0;
            }
            this.VerifySampleRinseCleanerCleanerRinse();
        }

        /// <summary>
        /// Same as Sample Rinse, for the Cleaner Rinse step.
        /// </summary>
        private void checkBoxCleanRinse_CheckedChanged(
            object sender, EventArgs e)
        {
            checkBox_CheckedChanged(sender, e);

            this.mAlratoAquSampleQ.mSipperParams.mbCleanRinseEnable =
                this.checkBoxCleanRinse.Checked;
            if (this.checkBoxCleanRinse.Checked)
            {
                this.labelCleanRinse.Enabled = true;
                this.textBoxCleanRinse.Enabled = true;
            }
            else
            {
                this.labelCleanRinse.Enabled = false;
                this.textBoxCleanRinse.Enabled = false;
                this.textBoxCleanRinse.Text = "0";
                this.mAlratoAquSampleQ.mSipperParams.mdCleanRinseMins = 0;
            }
            this.VerifySampleRinseCleanerCleanerRinse();
        }

        /// <summary>
        /// Keeps the S. Rinse/Cleaner/C. Rinse cycle boxes in step with the three step boxes. If
        /// any step is on the panel is enabled, and if all three are off the panel is disabled and
        /// all four boxes unticked. Each Checked assignment runs that box's handler, which writes
        /// the flag into mSipperParams.
        /// </summary>
        private void VerifySampleRinseCleanerCleanerRinse()
        {
            //Cleaning related checkboxes may adjust the cycle controls...
            bool bEnableCycleParams = false;
            if (checkBoxSampleRinse.Checked ||
                checkBoxClean.Checked ||
                checkBoxCleanRinse.Checked)
            {
                bEnableCycleParams = true;
            }

            if (bEnableCycleParams)
            {
                // Ticking Blank, Sample and Channel only on the change from disabled leaves the
                // user's choices alone while a step is already on.
                if (!this.panelRCRCycle.Enabled)
                {
                    this.panelRCRCycle.Enabled = bEnableCycleParams;
                    this.checkBoxRCRCycleBlank.Checked = bEnableCycleParams;
                    this.checkBoxRCRCycleSample.Checked = bEnableCycleParams;
                    this.checkBoxRCRCycleChannel.Checked = bEnableCycleParams;
                }

                SipperParams oSipperParams = this.mAlratoAquSampleQ.mSipperParams;
                // Repeat is recomputed on every call; e.g. repeats 1, 0, 0, 0 give 1, so Repeat is
                // enabled and ticked even if it had been unticked before.
                int nTotalRepeats =
                    (int)
                    (oSipperParams.mInfoSrcChan1.munSampleRepeats +
                    oSipperParams.mInfoSrcChan2.munSampleRepeats +
                    oSipperParams.mInfoSrcChan3.munSampleRepeats +
                    oSipperParams.mInfoSrcChan4.munSampleRepeats);
                if (nTotalRepeats == 0)
                {
                    this.checkBoxRCRCycleRepeat.Enabled = false;
                    this.checkBoxRCRCycleRepeat.Checked = false;
                }
                else
                {
                    this.checkBoxRCRCycleRepeat.Enabled = true;
                    this.checkBoxRCRCycleRepeat.Checked = true;
                }
            }
            else
            {
                this.panelRCRCycle.Enabled = bEnableCycleParams;
                this.checkBoxRCRCycleBlank.Checked = bEnableCycleParams;
                this.checkBoxRCRCycleSample.Checked = bEnableCycleParams;
                this.checkBoxRCRCycleChannel.Checked = bEnableCycleParams;
                this.checkBoxRCRCycleRepeat.Checked = bEnableCycleParams;
            }
        }

        /// <summary>
        /// The designer also attaches checkBox_CheckedChanged to this box, so the change is marked
        /// there. Ticking enables the time and the cycle column, ticks Blank, Sample and Channel,
        /// and sets Repeat by the total repeats; unticking resets the time to 0 and unticks all
        /// four cycle boxes. The chained assignments write mSipperParams first and then the box.
        /// </summary>
        private void checkBoxFillDeionizedWater_CheckedChanged(
            object sender, EventArgs e)
        {
            bool bVal = false;

            SipperParams oSipperParams = this.mAlratoAquSampleQ.mSipperParams;
            oSipperParams.mbFillDeionizedWaterEnable =
                this.checkBoxFillDeionizedWater.Checked;
            if (this.checkBoxFillDeionizedWater.Checked)
            {
                bVal = true;
                // Example: repeats 0, 0, 0, 0 give 0, so the Repeat cycle box is disabled and
                // unticked.
                int nTotalRepeats =
                    (int)
                    (oSipperParams.mInfoSrcChan1.munSampleRepeats +
                    oSipperParams.mInfoSrcChan2.munSampleRepeats +
                    oSipperParams.mInfoSrcChan3.munSampleRepeats +
                    oSipperParams.mInfoSrcChan4.munSampleRepeats);
                if (nTotalRepeats == 0)
                {
                    this.checkBoxFillDeionizedWaterCycleRepeat.Enabled = false;
                    this.checkBoxFillDeionizedWaterCycleRepeat.Checked = false;
                }
                else
                {
                    this.checkBoxFillDeionizedWaterCycleRepeat.Enabled = true;
                    this.checkBoxFillDeionizedWaterCycleRepeat.Checked = true;
                }
            }
            else
            {
                bVal = false;
                this.textBoxFillDeionizedWater.Text = "0";
                this.mAlratoAquSampleQ.mSipperParams.mdFillDeionizedWaterMins = 0;
                // Repeat is cleared here; Blank, Sample and Channel are cleared below with bVal
                // false.
                this.checkBoxFillDeionizedWaterCycleRepeat.Checked =
                    oSipperParams.mbFillDeionizedWaterCycleRepeat = bVal;
            }
            this.labelFillDeionizedWater.Enabled = bVal;
            this.textBoxFillDeionizedWater.Enabled = bVal;

            // The cycle column's panel and label follow the enable flag.
            this.panelFillDeionizedWaterCycle.Enabled = bVal;
            this.labelFillDeionizedWaterCycle.Enabled = bVal;
            this.checkBoxFillDeionizedWaterCycleBlank.Checked =
                oSipperParams.mbFillDeionizedWaterCycleBlank = bVal;
            this.checkBoxFillDeionizedWaterCycleSample.Checked =
                oSipperParams.mbFillDeionizedWaterCycleSample = bVal;
            this.checkBoxFillDeionizedWaterCycleChannel.Checked =
                oSipperParams.mbFillDeionizedWaterCycleChannel = bVal;
        }

        /// <summary>
        /// Each of the four RCR cycle handlers marks the change and copies its box into the
        /// matching mSipperParams flag; they also run when loading or
        /// VerifySampleRinseCleanerCleanerRinse sets Checked.
        /// </summary>
        private void checkBoxRCRCycleBlank_CheckedChanged(object sender, EventArgs e)
        {
            checkBox_CheckedChanged(sender, e);
            this.mAlratoAquSampleQ.mSipperParams.mbRCRCycleBlank =
                this.checkBoxRCRCycleBlank.Checked;
        }

        private void checkBoxRCRCycleSample_CheckedChanged(object sender, EventArgs e)
        {
            checkBox_CheckedChanged(sender, e);
            this.mAlratoAquSampleQ.mSipperParams.mbRCRCycleSample =
                this.checkBoxRCRCycleSample.Checked;
        }

        private void checkBoxRCRCycleChannel_CheckedChanged(object sender, EventArgs e)
        {
            checkBox_CheckedChanged(sender, e);
            this.mAlratoAquSampleQ.mSipperParams.mbRCRCycleChannel =
                this.checkBoxRCRCycleChannel.Checked;
        }

        private void checkBoxRCRCycleRepeat_CheckedChanged(object sender, EventArgs e)
        {
            checkBox_CheckedChanged(sender, e);
            this.mAlratoAquSampleQ.mSipperParams.mbRCRCycleRepeat =
                this.checkBoxRCRCycleRepeat.Checked;
        }

        /// <summary>
        /// The same pattern for the four Fill Deionized Water cycle boxes.
        /// </summary>
        private void checkBoxFillDeionizedWaterCycleBlank_CheckedChanged(object sender, EventArgs e)
        {
            checkBox_CheckedChanged(sender, e);
            this.mAlratoAquSampleQ.mSipperParams.mbFillDeionizedWaterCycleBlank =
                this.checkBoxFillDeionizedWaterCycleBlank.Checked;
        }

        private void checkBoxFillDeionizedWaterCycleSample_CheckedChanged(object sender, EventArgs e)
        {
            checkBox_CheckedChanged(sender, e);
            this.mAlratoAquSampleQ.mSipperParams.mbFillDeionizedWaterCycleSample =
                this.checkBoxFillDeionizedWaterCycleSample.Checked;
        }

        private void checkBoxFillDeionizedWaterCycleChannel_CheckedChanged(object sender, EventArgs e)
        {
            checkBox_CheckedChanged(sender, e);
            this.mAlratoAquSampleQ.mSipperParams.mbFillDeionizedWaterCycleChannel =
                this.checkBoxFillDeionizedWaterCycleChannel.Checked;
        }

        private void checkBoxFillDeionizedWaterCycleRepeat_CheckedChanged(object sender, EventArgs e)
        {
            checkBox_CheckedChanged(sender, e);
            this.mAlratoAquSampleQ.mSipperParams.mbFillDeionizedWaterCycleRepeat =
                this.checkBoxFillDeionizedWaterCycleRepeat.Checked;
        }

        /// <summary>
        /// Same pattern as Fill Stabilization, for Wait.
        /// </summary>
        private void checkBoxWait_CheckedChanged(object sender, EventArgs e)
        {
            checkBox_CheckedChanged(sender, e);

            this.mAlratoAquSampleQ.mSipperParams.mbWaitEnable =
                this.checkBoxWait.Checked;
            if (this.checkBoxWait.Checked)
            {
                this.labelWait.Enabled = true;
                this.textBoxWait.Enabled = true;
            }
            else
            {
                this.labelWait.Enabled = false;
                this.textBoxWait.Enabled = false;
                this.textBoxWait.Text = "0";
                this.mAlratoAquSampleQ.mSipperParams.mdWaitMins = 0;
            }
        }

        /// <summary>
        /// Shared by the nine timing text boxes' Validating handlers. Returns the parsed minutes
        /// when the text is a number of 0 or more; otherwise it sets Cancel so focus stays in the
        /// box, selects its text, shows a message and returns -1. This check accepts 0; the
        /// stricter minimums are applied in UpdateValidateUserEntries.
        /// </summary>
        private double textBoxSipperTiming_Validating(
            object sender, ref CancelEventArgs e)
        {
            double dRetVal = -1.0;
            bool bSuccessfulParse = false;

            // A sender that is not a TextBox is cancelled without a message and gets -1.
            if (!(sender is TextBox))
            {
                e.Cancel = true;
                return (dRetVal);
            }
            TextBox oTextBox = (TextBox)sender;

            // "2.5" returns 2.5 and "0" returns 0, while "-1" parses but fails the sign test and
            // "abc" fails to parse; both of those return -1.
            if (double.TryParse(oTextBox.Text, out dRetVal))
            {
                if (dRetVal >= 0)
                {
                    bSuccessfulParse = true;
                }
            }

            //Show custom MsgBox if invalid value string...
            if (!bSuccessfulParse)
            {
                dRetVal = -1.0;
                e.Cancel = true;
                ((TextBox)sender).Select();
                ((TextBox)sender).SelectAll();

                string sMsg1 = "Invalid Sipper Timing value.";

                MessageBox.Show(sMsg1, "Invalid Value");
            }
            return (dRetVal);
        }

        /// <summary>
        /// Each timing Validating handler stores the value only when the shared check returned 0 or
        /// more, so a rejected entry leaves the previous stored minutes in place.
        /// </summary>
        private void textBoxFillBlank_Validating(
            object sender, CancelEventArgs e)
        {
            double dVal = textBoxSipperTiming_Validating(sender, ref e);
            if (dVal >= 0)
            {
                this.mAlratoAquSampleQ.mSipperParams.mdFillBlankMins = dVal;
            }
        }

        private void textBoxFillSample_Validating(
            object sender, CancelEventArgs e)
        {
            double dVal = textBoxSipperTiming_Validating(sender, ref e);
            if (dVal >= 0)
            {
                this.mAlratoAquSampleQ.mSipperParams.mdFillSampleMins = dVal;
            }
        }

        private void textBoxFillStabilization_Validating(
            object sender, CancelEventArgs e)
        {
            double dVal = textBoxSipperTiming_Validating(sender, ref e);
            if (dVal >= 0)
            {
                this.mAlratoAquSampleQ.mSipperParams.mdFillStabilizationMins = dVal;
            }
        }

        private void textBoxSampleRinse_Validating(
            object sender, CancelEventArgs e)
        {
            double dVal = textBoxSipperTiming_Validating(sender, ref e);
            if (dVal >= 0)
            {
                this.mAlratoAquSampleQ.mSipperParams.mdSampleRinseMins = dVal;
            }
        }

        private void textBoxClean_Validating(
            object sender, CancelEventArgs e)
        {
            double dVal = textBoxSipperTiming_Validating(sender, ref e);
            if (dVal >= 0)
            {
                this.mAlratoAquSampleQ.mSipperParams.mdCleanMins = dVal;
            }
        }

        private void textBoxCleanRinse_Validating(
            object sender, CancelEventArgs e)
        {
            double dVal = textBoxSipperTiming_Validating(sender, ref e);
            if (dVal >= 0)
            {
                this.mAlratoAquSampleQ.mSipperParams.mdCleanRinseMins = dVal;
            }
        }

        private void textBoxFillDeionizedWater_Validating(
            object sender, CancelEventArgs e)
        {
            double dVal = textBoxSipperTiming_Validating(sender, ref e);
            if (dVal >= 0)
            {
                this.mAlratoAquSampleQ.mSipperParams.mdFillDeionizedWaterMins = dVal;
            }
        }

        private void textBoxWait_Validating(
            object sender, CancelEventArgs e)
        {
            double dVal = textBoxSipperTiming_Validating(sender, ref e);
            if (dVal >= 0)
            {
                this.mAlratoAquSampleQ.mSipperParams.mdWaitMins = dVal;
            }
        }

        /// <summary>
        /// Drain goes through the same shared check, so 0 is stored here even though
        /// UpdateValidateUserEntries requires at least 0.017.
        /// </summary>
        private void textBoxDrain_Validating(
            object sender, CancelEventArgs e)
        {
            double dVal = textBoxSipperTiming_Validating(sender, ref e);
            if (dVal >= 0)
            {
                this.mAlratoAquSampleQ.mSipperParams.mdDrainMins = dVal;
            }
        }

        /// <summary>
        /// Parses a sampler count as an unsigned integer and returns whether it parsed, with the
        /// value in unTimeVal. A failed parse cancels validation, selects the text and shows a
        /// message; 0 parses and counts as success, leaving the minimum to the callers.
        /// </summary>
        private bool textBoxMultiSourceSamplerCycles_Validating(
            object sender, ref CancelEventArgs e, 
            out uint unTimeVal)
        {
            uint unRetVal = 0;
            bool bSuccessfulParse = false;

            if (!(sender is TextBox))
            {
                e.Cancel = true;
                unTimeVal = unRetVal;
                return (bSuccessfulParse);
            }
            TextBox oTextBox = (TextBox)sender;

            // "5" gives true and 5; "-3", "2.5" and empty text fail and give false and 0.
            if (!uint.TryParse(oTextBox.Text, out unRetVal))
            {
                unRetVal = 0;
                e.Cancel = true;
                ((TextBox)sender).Select();
                ((TextBox)sender).SelectAll();

                string sMsg1 = "Invalid Multi-Source Sampler Timing value.";
                MessageBox.Show(sMsg1, "Invalid Value");

                unTimeVal = unRetVal;
                return (bSuccessfulParse);
            }

            unTimeVal = unRetVal;
            bSuccessfulParse = true;
            return (bSuccessfulParse);
        }

        /// <summary>
        /// Stores Blank Cycles only when it parsed and is at least 1; 0 gets its own message and
        /// keeps focus in the box.
        /// </summary>
        private void textBoxCycles_Validating(
            object sender, CancelEventArgs e)
        {
            uint unVal = 0;
            if (textBoxMultiSourceSamplerCycles_Validating(sender, ref e, out unVal))
            {
                if (unVal > 0)
                {
                    this.mAlratoAquSampleQ.mSipperParams.munBlankCyclesCount = unVal;
                }
                else
                {
                    string sMsg1 = "Minimum value is 1.";

                    MessageBox.Show(sMsg1, "Invalid Value");

                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same as Blank Cycles, for Sample Cycles per Blank.
        /// </summary>
        private void textBoxCyclesPerBlank_Validating(
            object sender, CancelEventArgs e)
        {
            uint unVal = 0;
            if (textBoxMultiSourceSamplerCycles_Validating(sender, ref e, out unVal))
            {
                if (unVal > 0)
                {
                    this.mAlratoAquSampleQ.mSipperParams.munSampleCyclesPerBlankCount = unVal;
                }
                else
                {
                    string sMsg1 = "Minimum value is 1.";

                    MessageBox.Show(sMsg1, "Invalid Value");

                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Marks the change and copies the option into mSipperParams.mbRCRCycleIntitial.
        /// </summary>
        private void checkBoxDoRCRBeginningOfSQ_CheckedChanged(
            object sender, EventArgs e)
        {
            checkBox_CheckedChanged(sender, e);

            this.mAlratoAquSampleQ.mSipperParams.mbRCRCycleIntitial =
                this.checkBoxDoRCRBeginningOfSQ.Checked;
        }

        /// <summary>
        /// Applies the multi-source setting: copies it to mSipperParams, shows rows 2 to 4 only
        /// when it is on, and when it is off puts the grid back to single-channel defaults. It is
        /// also called directly with null arguments at the end of loading, which works because
        /// sender and e are not used. The designer wires checkBox_CheckedChanged to this box as
        /// well, which marks the change.
        /// </summary>
        private void checkBoxEnableMultiSourceSampler_CheckedChanged(
            object sender, EventArgs e)
        {
            bool bEnableMultiSourceSampling =
                this.checkBoxEnableMultiSourceSampler.Checked;
            this.mAlratoAquSampleQ.mSipperParams.mbMultiSourceSamplerEnable =
                bEnableMultiSourceSampling;

            //Row[0] is blank-related, always visible; Row[1] is SrcChan 1,
            //always visible...
            this.dataGridViewSipper.Rows[1].Visible = true;
            this.dataGridViewSipper.Rows[2].Visible = bEnableMultiSourceSampling;
            this.dataGridViewSipper.Rows[3].Visible = bEnableMultiSourceSampling;
            this.dataGridViewSipper.Rows[4].Visible = bEnableMultiSourceSampling;

            //We are disabling the multisource sampler, reset the cells to their defaults...
            if (!bEnableMultiSourceSampling)
            {
                // Turning the sampler off ticks channel 1 if its Use cell parsed as unticked,
                // since channel 1 is then the only channel kept active.
                bool bParsed = false;
                DataGridViewRow dgvRow = this.dataGridViewSipper.Rows[1];
                if (bool.TryParse(
                    dgvRow.Cells[0].Value.ToString(), out bParsed) &&
                    !bParsed)
                {
                    dgvRow.Cells[0].Value = true;
                }

                // Rows 2 to 4: Repeats reset to "0" and a ticked Use box is unticked; each of
                // these value changes raises CellValueChanged.
                dgvRow = this.dataGridViewSipper.Rows[2];
                if (bool.TryParse(
                    dgvRow.Cells[0].Value.ToString(), out bParsed))
                {
                    dgvRow.Cells[4].Value = "0";
                    if (bParsed)
                    {
                        dgvRow.Cells[0].Value = false;
                    }
                }

                dgvRow = this.dataGridViewSipper.Rows[3];
                if (bool.TryParse(
                    dgvRow.Cells[0].Value.ToString(), out bParsed))
                {
                    dgvRow.Cells[4].Value = "0";
                    if (bParsed)
                    {
                        dgvRow.Cells[0].Value = false;
                    }
                }

                dgvRow = this.dataGridViewSipper.Rows[4];
                if (bool.TryParse(
                    dgvRow.Cells[0].Value.ToString(), out bParsed))
                {
                    dgvRow.Cells[4].Value = "0";
                    if (bParsed)
                    {
                        dgvRow.Cells[0].Value = false;
                    }
                }
                // Lets pending window messages, such as the grid repaint for the hidden rows and
                // changed cells, run before returning.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Checks a grid cell before its new value is accepted. Column 3 (Sample ID) on any tagged
        /// row rejects a value starting with a digit and otherwise stores it in the row's entry.
        /// Column 4 (Repeats) on rows 1 to 4 stores a parsable count, then enables or disables both
        /// Repeat cycle boxes by the total repeats.
        /// </summary>
        private void dataGridViewSipper_CellValidating(
            object sender, DataGridViewCellValidatingEventArgs e)
        {
            //Sample ID, first character may not be numeric...
            if (e.ColumnIndex == 3)
            {
                object row = this.dataGridViewSipper.Rows[e.RowIndex].Tag;

                if (!(row is InfoBlankSampleSipper))
                {
                    return;
                }

                if (!(e.FormattedValue is string))
                {
                    return;
                }
                string sNewVal = (string)e.FormattedValue;
                string sMsg1;
                
                // "A12" passes and "1A" is rejected; an empty value skips the test and is stored
                // as empty.
                if (sNewVal != null && sNewVal.Length > 0)
                {
                    char[] charLetters = sNewVal.ToCharArray(0, 1);
                    if (char.IsDigit(charLetters[0]))
                    {
                        sMsg1 =
                            "Error: The first character of the \"Sample ID\" may not be numeric.";
                        sMsg1 += System.Environment.NewLine;
                        sMsg1 += System.Environment.NewLine;
                        sMsg1 += "Please select another \"Sample ID\" value.";
                        MessageBox.Show(sMsg1, "Invalid Value",
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // Cancel keeps focus in the cell, so the value is not committed.
                        e.Cancel = true;
                        return;
                    }
                }

                InfoBlankSampleSipper ibs = (InfoBlankSampleSipper)row;
                // The accepted ID goes straight to the entry in the row's Tag, before the grid
                // commits the cell value.
                ibs.msSampleID = string.Copy((string)e.FormattedValue);
            }

            //Reps per sample source...
            else if (e.ColumnIndex == 4 && (e.RowIndex >= 1 && e.RowIndex <= 4))
            {
                // Repeats are handled on channel rows only; the blank row's Repeats cell is
                // read-only.
                object row = this.dataGridViewSipper.Rows[e.RowIndex].Tag;

                if (!(row is InfoBlankSampleSipper))
                {
                    return;
                }

                if (!(e.FormattedValue is string))
                {
                    return;
                }
                InfoBlankSampleSipper ibs = (InfoBlankSampleSipper)row;
                SipperParams oSipperParams = this.mAlratoAquSampleQ.mSipperParams;

                uint unVal = 0;
                // Text that does not parse leaves the entry's previous repeat count unchanged; the
                // key filter already limits typing to at most three digits.
                if (uint.TryParse((string)e.FormattedValue, out unVal))
                {
                    ibs.munSampleRepeats = unVal;
                }

                //Based on repeats above, check if repeat cycle should be enabled
                int nTotalRepeats =
                    (int)(oSipperParams.mInfoSrcChan1.munSampleRepeats +
                    oSipperParams.mInfoSrcChan2.munSampleRepeats +
                    oSipperParams.mInfoSrcChan3.munSampleRepeats +
                    oSipperParams.mInfoSrcChan4.munSampleRepeats);
                // All four channels at 0 clears both Repeat flags in mSipperParams and disables
                // and unticks both boxes; a non-zero total re-enables them but leaves their ticks
                // as they are. E.g. 0, 3, 0, 0 totals 3, so both boxes become enabled.
                if (nTotalRepeats == 0)
                {
                    oSipperParams.mbRCRCycleRepeat = false;
                    oSipperParams.mbFillDeionizedWaterCycleRepeat = false;
                    this.checkBoxRCRCycleRepeat.Enabled = false;
                    this.checkBoxFillDeionizedWaterCycleRepeat.Enabled = false;
                    this.checkBoxRCRCycleRepeat.Checked = false;
                    this.checkBoxFillDeionizedWaterCycleRepeat.Checked = false;
                }
                else
                {
                    this.checkBoxRCRCycleRepeat.Enabled = true;
                    this.checkBoxFillDeionizedWaterCycleRepeat.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Builds a tooltip listing the steps of a Blank cycle from the current boxes and shows it
        /// 20 pixels below the label's top-left corner. Example: RCR Blank ticked, Sample Rinse and
        /// Cleaner on, Cleaner Rinse off, Fill Deionized Water and its Blank cycle ticked, Wait on
        /// gives "Drain, S.Rinse, Cleaner, Drain, Fill Deion Water, Wait, Drain"; with only Wait on
        /// it is "Drain, Wait".
        /// </summary>
        private void labelCycleBlank_MouseEnter(
            object sender, EventArgs e)
        {
            // An exact type check: nothing happens unless sender is exactly a Label.
            if (sender.GetType() != typeof(System.Windows.Forms.Label))
            {
                return;
            }

            string sMsg1 = "Drain";
            if (this.checkBoxRCRCycleBlank.Checked)
            {
                if (this.checkBoxSampleRinse.Checked)
                {
                    sMsg1 += ", S.Rinse";
                }
                if (this.checkBoxClean.Checked)
                {
                    sMsg1 += ", Cleaner";
                }
                if (this.checkBoxCleanRinse.Checked)
                {
                    sMsg1 += ", C.Rinse";
                }
                sMsg1 += ", Drain";
            }
            // Wait is listed inside the deionized water part when that part applies, otherwise on
            // its own after the cleaning part.
            if (this.checkBoxFillDeionizedWater.Checked &&
                this.checkBoxFillDeionizedWaterCycleBlank.Checked)
            {
                sMsg1 += ", Fill Deion Water";
                if (this.checkBoxWait.Checked)
                {
                    sMsg1 += ", Wait";
                }
                sMsg1 += ", Drain";
            }
            else if (this.checkBoxWait.Checked)
            {
                sMsg1 += ", Wait";
            }
            System.Windows.Forms.Label label = 
                (System.Windows.Forms.Label)sender;
            mToolTip.Show(sMsg1, label, 0, 20);
            this.mToolTip.Active = true;
        }

        /// <summary>
        /// Deactivating the shared tooltip hides it when the pointer leaves the label.
        /// </summary>
        private void labelCycleBlank_MouseLeave(
            object sender, EventArgs e)
        {
            this.mToolTip.Active = false;
        }

        /// <summary>
        /// Same sequence builder as the Blank label, keyed on the Sample cycle boxes.
        /// </summary>
        private void labelCycleSample_MouseEnter(
            object sender, EventArgs e)
        {
            if (sender.GetType() != typeof(System.Windows.Forms.Label))
            {
                return;
            }

            string sMsg1 = "Drain";
            if (this.checkBoxRCRCycleSample.Checked)
            {
                if (this.checkBoxSampleRinse.Checked)
                {
                    sMsg1 += ", S.Rinse";
                }
                if (this.checkBoxClean.Checked)
                {
                    sMsg1 += ", Cleaner";
                }
                if (this.checkBoxCleanRinse.Checked)
                {
                    sMsg1 += ", C.Rinse";
                }
                sMsg1 += ", Drain";
            }
            if (this.checkBoxFillDeionizedWater.Checked &&
                this.checkBoxFillDeionizedWaterCycleSample.Checked)
            {
                sMsg1 += ", Fill Deion Water";
                if (this.checkBoxWait.Checked)
                {
                    sMsg1 += ", Wait";
                }
                sMsg1 += ", Drain";
            }
            else if (this.checkBoxWait.Checked)
            {
                sMsg1 += ", Wait";
            }
            System.Windows.Forms.Label label = 
                (System.Windows.Forms.Label)sender;
            mToolTip.Show(sMsg1, label, 0, 20);
            this.mToolTip.Active = true;
        }

        private void labelCycleSample_MouseLeave(
            object sender, EventArgs e)
        {
            this.mToolTip.Active = false;
        }

        /// <summary>
        /// Same sequence builder, keyed on the Channel cycle boxes.
        /// </summary>
        private void labelCycleChannel_MouseEnter(
            object sender, EventArgs e)
        {
            if (sender.GetType() != typeof(System.Windows.Forms.Label))
            {
                return;
            }

            string sMsg1 = "Drain";
            if (this.checkBoxRCRCycleChannel.Checked)
            {
                if (this.checkBoxSampleRinse.Checked)
                {
                    sMsg1 += ", S.Rinse";
                }
                if (this.checkBoxClean.Checked)
                {
                    sMsg1 += ", Cleaner";
                }
                if (this.checkBoxCleanRinse.Checked)
                {
                    sMsg1 += ", C.Rinse";
                }
                sMsg1 += ", Drain";
            }
            if (this.checkBoxFillDeionizedWater.Checked &&
                this.checkBoxFillDeionizedWaterCycleChannel.Checked)
            {
                sMsg1 += ", Fill Deion Water";
                if (this.checkBoxWait.Checked)
                {
                    sMsg1 += ", Wait";
                }
                sMsg1 += ", Drain";
            }
            else if (this.checkBoxWait.Checked)
            {
                sMsg1 += ", Wait";
            }
            System.Windows.Forms.Label label = 
                (System.Windows.Forms.Label)sender;
            mToolTip.Show(sMsg1, label, 0, 20);
            this.mToolTip.Active = true;
        }

        private void labelCycleChannel_MouseLeave(
            object sender, EventArgs e)
        {
            this.mToolTip.Active = false;
        }

        /// <summary>
        /// Same sequence builder, keyed on the Repeat cycle boxes.
        /// </summary>
        private void labelCycleRepeat_MouseEnter(
            object sender, EventArgs e)
        {
            if (sender.GetType() != typeof(System.Windows.Forms.Label))
            {
                return;
            }

            string sMsg1 = "Drain";
            if (this.checkBoxRCRCycleRepeat.Checked)
            {
                if (this.checkBoxSampleRinse.Checked)
                {
                    sMsg1 += ", S.Rinse";
                }
                if (this.checkBoxClean.Checked)
                {
                    sMsg1 += ", Cleaner";
                }
                if (this.checkBoxCleanRinse.Checked)
                {
                    sMsg1 += ", C.Rinse";
                }
                sMsg1 += ", Drain";
            }
            if (this.checkBoxFillDeionizedWater.Checked &&
                this.checkBoxFillDeionizedWaterCycleRepeat.Checked)
            {
                sMsg1 += ", Fill Deion Water";
                if (this.checkBoxWait.Checked)
                {
                    sMsg1 += ", Wait";
                }
                sMsg1 += ", Drain";
            }
            else if (this.checkBoxWait.Checked)
            {
                sMsg1 += ", Wait";
            }
            System.Windows.Forms.Label label =
                (System.Windows.Forms.Label)sender;
            mToolTip.Show(sMsg1, label, 0, 20);
            this.mToolTip.Active = true;
        }

        private void labelCycleRepeat_MouseLeave(
            object sender, EventArgs e)
        {
            this.mToolTip.Active = false;
        }

        /// <summary>
        /// Opens the sequence information form modally; nothing is read back from it.
        /// </summary>
        private void buttonSipperSequenceInfo_Click(
            object sender, EventArgs e)
        {
            SipperSequenceInfoForm oSiSeF =
                new SipperSequenceInfoForm();
            oSiSeF.ShowDialog();
        }

        /// <summary>
        /// Shared change marker for text boxes and grid edits; before loading completes it does
        /// nothing, so values assigned by SetControlsForNewSampleQFile on the first load do not
        /// mark the control as changed.
        /// </summary>
        private void textBox_TextChanged(object sender, EventArgs e)
        {
            if (this.mbUserCtrlInitLoadComplete)
            {
                this.mbUserCtrlChanged = true;
            }
        }

        /// <summary>
        /// Check box counterpart of textBox_TextChanged, with the same load-complete gate.
        /// </summary>
        private void checkBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.mbUserCtrlInitLoadComplete)
            {
                this.mbUserCtrlChanged = true;
            }
        }

        /// <summary>
        /// Detaches the three grid handlers attached in SetControlsForNewSampleQFile before the
        /// usual designer disposal; removing a handler that was never attached has no effect, so
        /// this also runs when no file was loaded.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            this.dataGridViewSipper.CellValueChanged -=
                        new DataGridViewCellEventHandler(dataGridViewSipper_CellValueChanged);
            this.dataGridViewSipper.CellMouseUp -=
                        new DataGridViewCellMouseEventHandler(this.dataGridViewSipper_CellMouseUp);

            this.dataGridViewSipper.CellValidating -=
                new DataGridViewCellValidatingEventHandler(this.dataGridViewSipper_CellValidating);

            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
