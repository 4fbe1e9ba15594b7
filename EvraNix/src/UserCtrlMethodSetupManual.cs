/*
 * Lets the user build a table of blank groups, each followed by its sample rows, in a
 * DataGridView, and edit two delays with units, a date-time file prefix and a single cell kinetics
 * flag, all held in the ElnoNia the parent form hands over. The parent's new-queue event loads
 * that ElnoNia into the controls and disables the panel, and its password event enables it again.
 * Buttons and the grid's context menu change both the grid rows and ManualParams.BlankGroups, most
 * of them detaching the grid's value, mouse-up and validating handlers while rows change and then
 * calling ReorganizeBlankSampleValues. Cell edits go into the BlankGroup or SampleGroup held in
 * each row's Tag as the cell validates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace EvraNix
{
    /// <summary>
    /// Settings panel for a manual sampling run. It edits the blank-group/sample table, the two
    /// delays, the date-time file prefix and single cell kinetics mode of the
    /// ElnoNia passed in by the parent form. Entries are written back only through
    /// UpdateValidateUserEntries and the grid handlers.
    /// </summary>
    public class UserCtrlMethodSetupManual : UserControl
    {
        #region PrivateVariables
        /// <summary>
        /// Owner form. Its two events drive loading and enabling, and its mbHasSampleChanger flag
        /// decides whether single cell kinetics is offered.
        /// </summary>
        private AquSampleQSetupMethodForm mParentAquSampleQSetupMethodForm;
        /// <summary>
        /// Model being edited. It is null until the first non-null queue arrives, and the grid,
        /// button and validation handlers all read through it without a null check.
        /// </summary>
        private ElnoNia mAlratoAquSampleQ;
        /// <summary>
        /// Set false in the constructor and true at the end of SetControlsForNewSampleQFile, and
        /// never reset afterwards. Control updates made while a later queue loads therefore also
        /// set mbUserCtrlChanged.
        /// </summary>
        public bool mbUserCtrlInitLoadComplete;
        /// <summary>
        /// Public change flag read by the parent. It is set by the change-tracking handlers and the
        /// table buttons, and nothing in this class clears it.
        /// </summary>
        public bool mbUserCtrlChanged;
        /// <summary>
        /// Grid row index under the last right click, or -1. The context menu refuses to open while
        /// it is negative, and ItemClicked uses it to find the row to act on.
        /// </summary>
        private int mnRightClickRowSelection;
        #endregion

        #region ConstructorsAndLoadEvents
        /// <summary>
        /// Only stores the parent and resets the flags. Subscription to the parent's events waits
        /// for the Load event.
        /// </summary>
        public UserCtrlMethodSetupManual(AquSampleQSetupMethodForm oParentAquSampleQSetupMethodForm)
        {
            InitializeComponent();
            mAlratoAquSampleQ = null;
            mbUserCtrlChanged = false;
            mbUserCtrlInitLoadComplete = false;
            mParentAquSampleQSetupMethodForm = oParentAquSampleQSetupMethodForm;
        }

        private void UserCtrlMethodSetupManual_Load(object sender, EventArgs e)
        {
            // -1 keeps the context menu closed until a right click records a real row.
            mnRightClickRowSelection = -1;
            // The parent's two events drive the rest of the lifecycle: a new queue loads and
            // disables the panel, and a verified password enables it.
            mParentAquSampleQSetupMethodForm.RaiseEvent_SetControlsForNewSampleQFile +=
                     new AquSampleQSetupMethodForm.Event_SetControlsForNewSampleQFile(OnRxEvt_SetControlsForNewSampleQFile);
            mParentAquSampleQSetupMethodForm.RaiseEvent_SetControlsForPasswordVerified +=
                     new AquSampleQSetupMethodForm.Event_SetControlsForPasswordVerified(OnRxEvt_SetControlsForPasswordVerified);
        }
        #endregion

        #region EventsFromParentForm
        /// <summary>
        /// A null sample queue clears the controls and returns early, so mAlratoAquSampleQ and
        /// the Enabled state stay as they were. A non-null queue is loaded and then the control is
        /// disabled until the password is verified.
        /// </summary>
        public void OnRxEvt_SetControlsForNewSampleQFile(ElnoNia oAlratoAquSampleQ)
        {
            // This routine may be called from a thread other than the main thread. Changes to the form
            // require an Invoke() call back, to jump from that thread to the main thread.
            if (groupBoxConfSampleTable.InvokeRequired == true)
            {
                // Re-enters this same method on the UI thread with the same argument. Invoke waits
                // for it to finish, and the return keeps the calling thread from touching any
                // control.
                CallbackSetControlsForNewSampleQFile d = new CallbackSetControlsForNewSampleQFile(OnRxEvt_SetControlsForNewSampleQFile);
                this.Invoke(d, new object[] { oAlratoAquSampleQ });
                return;
            }

            ClearControlsForNewSampleQFile();
            if (oAlratoAquSampleQ == null) return;

            // The queue is stored before SetControlsForNewSampleQFile runs, because that method
            // reads every value through mAlratoAquSampleQ.
            mAlratoAquSampleQ = oAlratoAquSampleQ;
            SetControlsForNewSampleQFile();
            this.Enabled = false;
        }

        public void OnRxEvt_SetControlsForPasswordVerified()
        {
            // This routine may be called from a thread other than the main thread. Changes to the form
            // require an Invoke() call back, to jump from that thread to the main thread.
            if (groupBoxConfSampleTable.InvokeRequired == true)
            {
                // Same thread hop as the new-queue handler, with an empty argument array for the
                // parameterless delegate.
                CallbackSetControlsForPasswordVerified d = new CallbackSetControlsForPasswordVerified(OnRxEvt_SetControlsForPasswordVerified);
                this.Invoke(d, new object[] { });
                return;
            }

            this.Enabled = true;
        }
        #endregion

        #region PrivateMethodsControlEvents
        private void ClearControlsForNewSampleQFile()
        {
        }

        /// <summary>
        /// Copies the stored queue into every control. Grid and kinetics handlers are detached
        /// while values are set, so these changes do not rebuild the table or write back into the
        /// model. Delay values or units in the model that cannot be used are replaced by 0 in the
        /// model as well as in the controls. Any exception ends the fill early, but
        /// mbUserCtrlInitLoadComplete is still set.
        /// </summary>
        private void SetControlsForNewSampleQFile()
        {
            try
            {
                // Each newly loaded queue starts the add and insert counts at one group of one
                // sample with no repeats.
                BlankGrps_NumUpDown.Value = 1;
                SamplesPerBlank_NumUpDown.Value = 1;
                RepeatsPerBlank_NumUpDown.Value = 0;

                // Detached before the kinetics checkbox is touched, so setting Checked below does
                // not run checkboxSingleCellKinetics_CheckedChanged, which would clear and rebuild
                // the table.
                dataGridViewManual.CellValueChanged -= new DataGridViewCellEventHandler(dataGridViewManual_CellValueChanged);
                dataGridViewManual.CellMouseUp -= new DataGridViewCellMouseEventHandler(dataGridViewManual_CellMouseUp);
                dataGridViewManual.CellValidating -= new DataGridViewCellValidatingEventHandler(dataGridViewManual_CellValidating);
                checkboxSingleCellKinetics.CheckedChanged -= new EventHandler(checkboxSingleCellKinetics_CheckedChanged);

                // Presently, single cell kinetics measurments are not supported when the sample changer is present.
                // Therefore we disable the single cell kinetics checkbox, and uncheck it.
                checkboxSingleCellKinetics.Enabled = false;
                checkboxSingleCellKinetics.Checked = false;
                // With a sample changer the checkbox stays disabled and unchecked, whatever the
                // model's mbSingleCellKinetics holds.
                if (!mParentAquSampleQSetupMethodForm.mbHasSampleChanger)
                {
                    checkboxSingleCellKinetics.Enabled = true;
                    // The stored flag decides both the checkbox state and whether the
                    // table-building controls below are usable.
                    bool bIsSingleCellKinetics = mAlratoAquSampleQ.mManualParams.mbSingleCellKinetics;
                    checkboxSingleCellKinetics.Checked = bIsSingleCellKinetics;

                    // When we are in single cell kinetices mode, we don't want the user to be able to 
                    // config the blank group tables.
                    labelNumOfBlankGrps.Enabled = !bIsSingleCellKinetics;
                    labelSamplesPerBlank.Enabled = !bIsSingleCellKinetics;
                    labelRepeatsPerBlank.Enabled = !bIsSingleCellKinetics;
                    BlankGrps_NumUpDown.Enabled = !bIsSingleCellKinetics;
                    SamplesPerBlank_NumUpDown.Enabled = !bIsSingleCellKinetics;
                    RepeatsPerBlank_NumUpDown.Enabled = !bIsSingleCellKinetics;
                    buttonAddBlankGroups.Enabled = !bIsSingleCellKinetics;
                    buttonInsertBlankGroups.Enabled = !bIsSingleCellKinetics;
                    buttonDeleteBlankGroup.Enabled = !bIsSingleCellKinetics;
                }
                // Reattached here. The second detach further down takes them off again while the
                // rows are loaded.
                dataGridViewManual.CellValueChanged += new DataGridViewCellEventHandler(dataGridViewManual_CellValueChanged);
                dataGridViewManual.CellMouseUp += new DataGridViewCellMouseEventHandler(dataGridViewManual_CellMouseUp);
                dataGridViewManual.CellValidating += new DataGridViewCellValidatingEventHandler(dataGridViewManual_CellValidating);
                checkboxSingleCellKinetics.CheckedChanged += new EventHandler(checkboxSingleCellKinetics_CheckedChanged);


                // Initial deleay before the first experiment is taken
                string sValue;
                try
                {
                    // Convert.ToString uses the current culture, the same culture double.TryParse
                    // uses when UpdateValidateUserEntries reads the text back.
                    sValue = Convert.ToString(mAlratoAquSampleQ.mManualParams.mDelayBeforeFirstExp.mdValue);
                }
                catch (Exception e)
                {
                    string sMsg = e.Message;

                    // If reading the value throws, the text box and the model both fall back to 0.
                    sValue = "0";
                    mAlratoAquSampleQ.mManualParams.mDelayBeforeFirstExp.mdValue = 0;
                }
                DelayBeforeFirstExp_TxtBox.Text = sValue;
                int nUnits = mAlratoAquSampleQ.mManualParams.mDelayBeforeFirstExp.mnUnits;
                // The units index maps onto the three combo items secs, mins and hours. Anything
                // outside 0..2 is reset to 0 in both the model and the combo.
                if (nUnits < 0 || nUnits > 2)
                {
                    nUnits = 0;
                    mAlratoAquSampleQ.mManualParams.mDelayBeforeFirstExp.SetUnits(nUnits);
                }
                // Setting SelectedIndex raises SelectedIndexChanged, which counts as a change only
                // after the first load has completed.
                DelayBeforeFirstExpUnits_CmboBox.SelectedIndex = nUnits;

                // Delay between each experiment
                try
                {
                    sValue = Convert.ToString(mAlratoAquSampleQ.mManualParams.mDelayBetweenEachExp.mdValue);
                }
                catch (Exception e)
                {
                    string sMsg = e.Message;

                    sValue = "0";
                    mAlratoAquSampleQ.mManualParams.mDelayBetweenEachExp.mdValue = 0;
                }
                DelayBetweenEachExp_TxtBox.Text = sValue;
                // Same 0..2 rule as for the first delay's units.
                nUnits = mAlratoAquSampleQ.mManualParams.mDelayBetweenEachExp.mnUnits;
                if (nUnits < 0 || nUnits > 2)
                {
                    nUnits = 0;
                    mAlratoAquSampleQ.mManualParams.mDelayBetweenEachExp.SetUnits(nUnits);
                }
                DelayBetweenEachExpUnits_CmboBox.SelectedIndex = nUnits;

                // Clear the data grids
                dataGridViewManual.Rows.Clear();

                // There is one usage mode for the date time prefix when using Datastream,
                // but four possible usage modes for the date time prefix if not using Datastream.
                if (mAlratoAquSampleQ.mFileSettings.mbActivateAqualogDataStream)
                {
                    // When mbActivateAqualogDataStream is set, the prefix is forced on with format
                    // index 0 and both controls are locked. SetUsingAqualogDataStream applies the
                    // same lock when the setting changes later.
                    checkBoxUseDateTimeFile.Checked = true;
                    checkBoxUseDateTimeFile.Enabled = false;
                    comboBoxDataStampFormat.SelectedIndex = 0;
                    comboBoxDataStampFormat.Enabled = false;
                }
                else
                {
                    int nIndex = mAlratoAquSampleQ.mFileSettings.mnDateTimeFileLabelStyle;
                    // A stored style past the end of the combo's list falls back to 0. With the
                    // two designer items, a stored 2 becomes 0.
                    if (nIndex >= comboBoxDataStampFormat.Items.Count)
                    {
                        nIndex = 0;
                    }
                    comboBoxDataStampFormat.SelectedIndex = nIndex;

                    checkBoxUseDateTimeFile.Enabled = true;
                    if (mAlratoAquSampleQ.mFileSettings.mbUseDateTimeFileLabel == true)
                    {
                        checkBoxUseDateTimeFile.Checked = true;
                    }
                    else
                    {
                        checkBoxUseDateTimeFile.Checked = false;
                    }
                    // Called directly because setting Checked to its current value raises no
                    // CheckedChanged, and the combo's Enabled state must follow the checkbox
                    // either way.
                    checkBoxUseDateTimeFile_CheckedChanged(null, null);
                }

                // Detached again so that filling the rows does not raise CellValueChanged or
                // CellValidating into the same model objects that supply those rows.
                dataGridViewManual.CellValueChanged -= new DataGridViewCellEventHandler(dataGridViewManual_CellValueChanged);
                dataGridViewManual.CellMouseUp -= new DataGridViewCellMouseEventHandler(dataGridViewManual_CellMouseUp);
                dataGridViewManual.CellValidating -= new DataGridViewCellValidatingEventHandler(dataGridViewManual_CellValidating);

                dataGridViewManual.Rows.Clear();
                ManualParams oManualParams = mAlratoAquSampleQ.mManualParams;
                try
                {
                    // Each BlankGroup writes its own rows into the grid through PopulateDataGrid.
                    // An exception in one group stops the loop, so later groups are not shown, but
                    // the rest of the method carries on.
                    foreach (BlankGroup oBlankGrp in oManualParams.BlankGroups)
                    {
                       oBlankGrp.PopulateDataGrid(dataGridViewManual);
                    }
                }
                catch (Exception e)
                {
                    string sMsg = e.Message;
                }
                // With no current cell there is no CurrentRow, so Delete and Insert ask the user
                // to pick a row first.
                dataGridViewManual.CurrentCell = null;
                dataGridViewManual.CellValueChanged += new DataGridViewCellEventHandler(dataGridViewManual_CellValueChanged);
                dataGridViewManual.CellMouseUp += new DataGridViewCellMouseEventHandler(dataGridViewManual_CellMouseUp);
                dataGridViewManual.CellValidating += new DataGridViewCellValidatingEventHandler(dataGridViewManual_CellValidating);
            }
            catch (Exception e)
            {
                string sMsg = e.Message;
            }

            // Set even after an exception. From here on, control events count as user changes.
            mbUserCtrlInitLoadComplete = true;
        }

        /// <summary>
        /// Validates the panel and copies it into the model, returning true only when every check
        /// passes. Checks run in order and stop at the first failure with a message box. Values
        /// copied before the failing check (the kinetics flag, the first delay and possibly the
        /// second) stay in the model. The date-time prefix settings are written last, so they
        /// change only on success.
        /// </summary>
        public bool UpdateValidateUserEntries()
        {
            bool bResults = false;
            double d;

            ManualParams oManualParams = mAlratoAquSampleQ.mManualParams;
            FileSettings oFileSettings = mAlratoAquSampleQ.mFileSettings;

            // Copied before any validation, so it is stored even when the method later returns
            // false.
            oManualParams.mbSingleCellKinetics = checkboxSingleCellKinetics.Checked;

            // On a parse failure the box is focused and its text selected so the user can retype
            // it.
            if (!double.TryParse(DelayBeforeFirstExp_TxtBox.Text, out d))
            {
                DelayBeforeFirstExp_TxtBox.Select();
                DelayBeforeFirstExp_TxtBox.SelectAll();
                MessageBox.Show("Invalid Delay Before First Blank value.", "Invalid Parameter");
                return bResults;
            }
            oManualParams.mDelayBeforeFirstExp.mdValue = d;
            // The combo's SelectedIndex is stored as the units code, matching the 0..2 range
            // enforced when a queue is loaded.
            mAlratoAquSampleQ.mManualParams.mDelayBeforeFirstExp.SetUnits(DelayBeforeFirstExpUnits_CmboBox.SelectedIndex);

            if (!double.TryParse(DelayBetweenEachExp_TxtBox.Text, out d))
            {
                DelayBetweenEachExp_TxtBox.Select();
                DelayBetweenEachExp_TxtBox.SelectAll();
                MessageBox.Show("Invalid Delay Between Each Experiment value.", "Invalid Parameter");
                return bResults;
            }
            oManualParams.mDelayBetweenEachExp.mdValue = d;
            mAlratoAquSampleQ.mManualParams.mDelayBetweenEachExp.SetUnits(DelayBetweenEachExpUnits_CmboBox.SelectedIndex);

            // Test if any blank or sample groups where defined for the manual sample table
            if (mAlratoAquSampleQ.mManualParams.BlankGroups.Count <= 0)
            {
                MessageBox.Show("Please configure the Manual Sample Table.", "Invalid Parameter");
                return bResults;
            }

            // When using Datastream, the Sample ID's are required to contain one of the following
            // Strings: "Raw", "Settled"  or  "Finished".  Verify that all the user defined Sample 
            // ID's contain one of these strings.
            if (mAlratoAquSampleQ.mFileSettings.mbActivateAqualogDataStream)
            {
                // Only SampleGroup IDs are checked, not the blank groups' own IDs. Each ID is
                // lower-cased before the substring tests, so "RAW1" or "Settled2" pass.
                bool bVerified;
                List<BlankGroup> oBlankGrps = mAlratoAquSampleQ.mManualParams.BlankGroups;
                foreach (BlankGroup oBlankGrp in oBlankGrps)
                {
                    foreach (SampleGroup oSampleGrp in oBlankGrp.SampleGroups)
                    {
                        bVerified = false;
                        string sSampleID = oSampleGrp.msSampleID;
                        sSampleID = sSampleID.ToLower();
                        if (sSampleID.Contains("raw"))
                        {
                            bVerified = true;
                        }
                        else if (sSampleID.Contains("settled"))
                        {
                            bVerified = true;
                        }
                        else if (sSampleID.Contains("finished"))
                        {
                            bVerified = true;
                        }

                        if (bVerified == false)
                        {
                            // Column 2 is the Sample ID column. Selecting that cell points the
                            // user at the failing row before the message appears.
                            oSampleGrp.mdgvrRow.Cells[2].Selected = true;
                            string sMsg = "Invalid \"Sample ID\" = \"";
                            sMsg += oSampleGrp.msSampleID;
                            sMsg += "\"." + Environment.NewLine + Environment.NewLine;
                            sMsg += "When using Datastream, the Sample ID is required ";
                            sMsg += "to contain one of the following values:";
                            sMsg += Environment.NewLine;
                            sMsg += "\"Raw\", \"Settled\", or \"Finished\"";
                            sMsg += Environment.NewLine + Environment.NewLine;
                            sMsg += "Please change the \"Sample ID\" to one of these values.";
                            MessageBox.Show(sMsg, "Invalid Parameter");
                            return bResults;
                        }
                    }
                }
            }

            // Reached only when every check above has passed.
            oFileSettings.mbUseDateTimeFileLabel = checkBoxUseDateTimeFile.Checked;
            oFileSettings.mnDateTimeFileLabelStyle = comboBoxDataStampFormat.SelectedIndex;

            bResults = true;
            return bResults;
        }
        #endregion

        #region ControlEvents
        /// <summary>
        /// Wired to both delay text boxes. Cancelling keeps focus in the box until its text parses
        /// as a double, so the user cannot leave it holding text that UpdateValidateUserEntries
        /// would reject.
        /// </summary>
        private void TxtBoxDelayTime_Validating(object sender, CancelEventArgs e)
        {
            double dDelay = 0;
            if (sender is TextBox == false)
            {
                e.Cancel = true;
                return;
            }
            TextBox oBox = (TextBox)sender;
            if (double.TryParse(oBox.Text, out dDelay) == false)
            {
                e.Cancel = true;
                ((TextBox)sender).Select();
                ((TextBox)sender).SelectAll();
                string sMsg = "Invalid Delay Time parameter.";
                MessageBox.Show(sMsg, "Invalid Parameter");
            }
        }
        #endregion

        #region ControlsForManualSampChanger
        /// <summary>
        /// Empties both the grid and the model's blank groups. When kinetics mode is on and the
        /// click came from the button, the kinetics handler runs to rebuild its one-group table.
        /// The kinetics handler itself calls this method with a null sender, which skips that step
        /// and so avoids calling back into itself.
        /// </summary>
        private void buttonClearBlankGroupsTable_Click(object sender, EventArgs e)
        {
            if (mbUserCtrlInitLoadComplete == true)
            {
                mbUserCtrlChanged = true;
            }
            dataGridViewManual.Rows.Clear();
            mAlratoAquSampleQ.mManualParams.ClearBlankGroups();

            if (checkboxSingleCellKinetics.Checked && (sender != null))
            {
                checkboxSingleCellKinetics_CheckedChanged(null, null);
            }
        }

        /// <summary>
        /// Appends BlankGrps groups, each with SamplesPerBlank sample rows, to the end of the
        /// table. A count of zero means adding samples to the selected group instead. Indices run
        /// across the whole call: for 2 groups of 3 samples, sample indices go 0..5 and replicate
        /// numbers 1..6, and then ReorganizeBlankSampleValues is called on the whole grid.
        /// </summary>
        private void buttonAddBlankGroups_Click(object sender, EventArgs e)
        {
            if (mbUserCtrlInitLoadComplete == true)
            {
                mbUserCtrlChanged = true;
            }
            decimal dBlankGrps = BlankGrps_NumUpDown.Value;
            // BlankGrps_NumUpDown keeps the default minimum of 0, so 0 can be chosen and is
            // handled as a samples-only add.
            if (dBlankGrps == 0)
            {
                HandleZeroBlankGrpAddInsert(sender);
                return;
            }

            decimal dSamplesPerBlank = SamplesPerBlank_NumUpDown.Value;
            decimal dRepeatsPerSample = RepeatsPerBlank_NumUpDown.Value;

            // Detached while rows are added, so the new cells do not fire CellValueChanged or
            // CellValidating into groups that are still being built.
            dataGridViewManual.CellValueChanged -= new DataGridViewCellEventHandler(dataGridViewManual_CellValueChanged);
            dataGridViewManual.CellMouseUp -= new DataGridViewCellMouseEventHandler(dataGridViewManual_CellMouseUp);
            dataGridViewManual.CellValidating -= new DataGridViewCellValidatingEventHandler(dataGridViewManual_CellValidating);
            ManualParams oManualParams = mAlratoAquSampleQ.mManualParams;
            try
            {
                int nBlankIndex = 0;
                int nSampleIndex = 0;
                int nReplicate = 1;
                for (decimal iBlank = 1; iBlank <= dBlankGrps; iBlank++)
                {
                    try
                    {
                        // The returned index tells AddSampleGroup which group owns the following
                        // samples. If AddBlankGroup throws, nBlankIndex keeps its previous value
                        // (0 before the first group).
                        nBlankIndex = oManualParams.AddBlankGroup(dataGridViewManual);
                    }
                    catch (Exception ex)
                    {
                        string sMsg = ex.Message;
                    }
                    for (decimal iSample = 1; iSample <= dSamplesPerBlank; iSample++)
                    {
                        try
                        {
                            // nSampleIndex and nReplicate advance only when the add succeeds. The
                            // decimal loop counter is only used to count.
                            oManualParams.AddSampleGroup(dataGridViewManual, nBlankIndex, nSampleIndex, (uint)nReplicate, dRepeatsPerSample);
                            nSampleIndex++;
                            nReplicate++;
                        }
                        catch (Exception ex)
                        {
                            string sMsg = ex.Message;
                        }
                    }
                }
                oManualParams.ReorganizeBlankSampleValues(dataGridViewManual);
            }
            catch (Exception ex)
            {
                string sMsg = ex.Message;
            }
            // Clearing the current cell before reattaching means the next Delete or Insert needs a
            // fresh selection.
            dataGridViewManual.CurrentCell = null;
            dataGridViewManual.CellValueChanged += new DataGridViewCellEventHandler(dataGridViewManual_CellValueChanged);
            dataGridViewManual.CellMouseUp += new DataGridViewCellMouseEventHandler(dataGridViewManual_CellMouseUp);
            dataGridViewManual.CellValidating += new DataGridViewCellValidatingEventHandler(dataGridViewManual_CellValidating);
            return;
        }

        /// <summary>
        /// Deletes the row under the current cell. A blank-group row takes all its sample rows with
        /// it. A sample row is removed alone, and its group goes too when that was the group's last
        /// sample. Any exception is caught and its message discarded.
        /// </summary>
        private void buttonDeleteBlankGroup_Click(object sender, EventArgs e)
        {
            if (dataGridViewManual.Rows.Count <= 0)
                return;

            if (mbUserCtrlInitLoadComplete == true)
            {
                mbUserCtrlChanged = true;
            }
            DataGridViewRow oRowSelected = dataGridViewManual.CurrentRow;
            if (oRowSelected == null)
            {
                MessageBox.Show("Please select the item (Blank or Sample) to be deleted.",
                                "Make Selection");
                return;
            }

            try
            {
                ManualParams oManualParams = mAlratoAquSampleQ.mManualParams;
                object oDataGridViewRowTag = oRowSelected.Tag;
                // Each row's Tag holds its model object, which is how a grid row maps back to a
                // BlankGroup or SampleGroup. Other tags end the method without changes.
                if (oDataGridViewRowTag.GetType() == typeof(BlankGroup))
                {
                    BlankGroup oBlankGrp = (BlankGroup)oDataGridViewRowTag;
                    foreach (SampleGroup oSmplGrp in oBlankGrp.SampleGroups)
                    {
                        // Sample rows are removed through each group's stored mdgvrRow reference,
                        // and then the group's own row.
                        dataGridViewManual.Rows.Remove(oSmplGrp.mdgvrRow);
                    }
                    dataGridViewManual.Rows.Remove(oBlankGrp.mdgvrRow);
                    oManualParams.BlankGroups.Remove(oBlankGrp);
                }
                else  if (oDataGridViewRowTag.GetType() == typeof(SampleGroup))
                {
                    SampleGroup oSmplGrp = (SampleGroup)oDataGridViewRowTag;
                    int nBlankIdx = oSmplGrp.mnBlankIndex;
                    dataGridViewManual.Rows.Remove(oSmplGrp.mdgvrRow);
                    // mnBlankIndex is used as a position in BlankGroups, so it must equal the
                    // group's current place in that list for the right group to be found.
                    BlankGroup oBlankGrp = oManualParams.BlankGroups[nBlankIdx];
                    oBlankGrp.SampleGroups.Remove(oSmplGrp);
                    if (oBlankGrp.SampleGroups.Count <= 0)
                    {
                        dataGridViewManual.Rows.Remove(oBlankGrp.mdgvrRow);
                        oManualParams.BlankGroups.Remove(oBlankGrp);
                    }
                }
                else
                    return;
                // Run once, on the whole grid, after either kind of deletion.
                oManualParams.ReorganizeBlankSampleValues(dataGridViewManual);
            }
            catch (Exception oException)
            {
                string sMsg = oException.Message;
            }
        }

        /// <summary>
        /// Inserts BlankGrps new groups in front of the group that owns the selected row. With a
        /// count of zero it defers to HandleZeroBlankGrpAddInsert. With an empty grid it behaves as
        /// Add, and otherwise it needs a selected row.
        /// </summary>
        private void buttonInsertBlankGroups_Click(object sender, EventArgs e)
        {
            if (mbUserCtrlInitLoadComplete == true)
            {
                mbUserCtrlChanged = true;
            }
            decimal dBlankGrps = BlankGrps_NumUpDown.Value;
            if (dBlankGrps == 0)
            {
                HandleZeroBlankGrpAddInsert(sender);
                return;
            }

            if (dataGridViewManual.Rows.Count == 0)
            {
                buttonAddBlankGroups_Click(sender, e);
                return;
            }
            if(dataGridViewManual.CurrentRow == null)
            {
                MessageBox.Show("Please select where you would like the Group(s) to be inserted.",
                                "Select Insertion Point");
                return;
            }
            // Starts as the selected row's index. For a sample row it moves back to its group's
            // blank row, so new groups never land between a group's rows.
            int nInsertionPoint = dataGridViewManual.CurrentRow.Index;
            decimal dSamplesPerBlank = SamplesPerBlank_NumUpDown.Value;
            decimal dRepeatsPerSample = RepeatsPerBlank_NumUpDown.Value;

            int nInsertionPointBlank = 0;
            int nInsertionPointSample = 0;

            dataGridViewManual.CellValueChanged -= new DataGridViewCellEventHandler(dataGridViewManual_CellValueChanged);
            dataGridViewManual.CellMouseUp -= new DataGridViewCellMouseEventHandler(dataGridViewManual_CellMouseUp);
            dataGridViewManual.CellValidating -= new DataGridViewCellValidatingEventHandler(dataGridViewManual_CellValidating);
            try
            {
                if (dataGridViewManual.CurrentRow.Tag is BlankGroup)
                {
                    BlankGroup oBlankGrp = (BlankGroup)dataGridViewManual.CurrentRow.Tag;
                    // GetCurrentInsertionPoint returns the model indices of the selected row. Only
                    // the blank index is passed on to InsertBlankGroups.
                    oBlankGrp.GetCurrentInsertionPoint(out nInsertionPointBlank, out nInsertionPointSample);
                }
                else if (dataGridViewManual.CurrentRow.Tag is SampleGroup)
                {
                    SampleGroup oSampleGrp = (SampleGroup)dataGridViewManual.CurrentRow.Tag;
                    oSampleGrp.GetCurrentInsertionPoint(out nInsertionPointBlank, out nInsertionPointSample);
                    // The owning group's row, whose current index becomes the insertion row.
                    DataGridViewRow oBlankRow = oSampleGrp.GetBlankDataGridViewRow();
                    nInsertionPoint = oBlankRow.Index;
                }

                InsertBlankGroups(nInsertionPoint, nInsertionPointBlank, dBlankGrps, dSamplesPerBlank, dRepeatsPerSample);

                ManualParams oManualParams = mAlratoAquSampleQ.mManualParams;
                oManualParams.ReorganizeBlankSampleValues(dataGridViewManual);
            }
            catch (Exception oIgnoreException)
            {
                string sMsg = oIgnoreException.Message;
            }
            dataGridViewManual.CurrentCell = null;
            dataGridViewManual.CellValueChanged += new DataGridViewCellEventHandler(dataGridViewManual_CellValueChanged);
            dataGridViewManual.CellMouseUp += new DataGridViewCellMouseEventHandler(dataGridViewManual_CellMouseUp);
            dataGridViewManual.CellValidating += new DataGridViewCellValidatingEventHandler(dataGridViewManual_CellValidating);
        }
        
        /// <summary>
        /// Places SamplesPerBlank sample rows into an existing group when the group count is 0.
        /// Here bResults means Add: it is true only when the Add button is the sender, and any
        /// other sender means Insert. Add puts the samples after the last sample of the selected
        /// row's group. Insert on a blank row puts them right after that row, and on a sample row
        /// at the selected sample's row and index.
        /// </summary>
        private void HandleZeroBlankGrpAddInsert(object sender)
        {
            bool bResults = false;
            string sAddOrInsert = "Insert";
            string sMsg = "";
            if(sender == buttonAddBlankGroups)
            {
                sAddOrInsert = "Add";
                bResults = true;
            }
            ManualParams oManualParams = mAlratoAquSampleQ.mManualParams;
            // Without a group to hold them, samples cannot be placed, so the user is told to
            // create a group first.
            if( (oManualParams.BlankGroups == null) || (oManualParams.BlankGroups.Count == 0) )
            {
                sMsg = string.Format("Can not {0} samples with out an existing Blank Group.{1}", 
                                        sAddOrInsert, Environment.NewLine);
                sMsg += "Please Add/Insert a Blank Group.";
                
                MessageBox.Show(sMsg, "No Blank Groups");
                return;
            }

            if (dataGridViewManual.CurrentRow == null)
            {
                // "{0}ed" turns "Add" into "Added" and "Insert" into "Inserted".
                sMsg = string.Format("Please select where you would like the Samples(s) to be {0}ed.", 
                                        sAddOrInsert);
                MessageBox.Show(sMsg, "Select Insertion Point");
                return;
            }

            decimal dSamplesPerBlank = SamplesPerBlank_NumUpDown.Value;
            decimal dRepeatsPerSample = RepeatsPerBlank_NumUpDown.Value;
            int nInsertionPoint = dataGridViewManual.CurrentRow.Index;

            dataGridViewManual.CellValueChanged -= new DataGridViewCellEventHandler(dataGridViewManual_CellValueChanged);
            dataGridViewManual.CellMouseUp -= new DataGridViewCellMouseEventHandler(dataGridViewManual_CellMouseUp);
            dataGridViewManual.CellValidating -= new DataGridViewCellValidatingEventHandler(dataGridViewManual_CellValidating);
            try
            {
                int nInsertionPointBlank = 0;
                int nInsertionPointSample = 0;
                if (dataGridViewManual.CurrentRow.Tag is BlankGroup)
                {
                    BlankGroup oBlankGrp = (BlankGroup)dataGridViewManual.CurrentRow.Tag;
                    oBlankGrp.GetCurrentInsertionPoint(out nInsertionPointBlank, out nInsertionPointSample);

                    if (bResults == true)
                    {
                        // Example: a group whose last sample sits on grid row 7 with sample index
                        // 2 gets its new samples starting at row 8, sample index 3.
                        SampleGroup oLastSample = oBlankGrp.SampleGroups[(oBlankGrp.SampleGroups.Count - 1)];
                        oLastSample.GetCurrentInsertionPoint(out nInsertionPointBlank, out nInsertionPointSample);
                        nInsertionPoint = oLastSample.mdgvrRow.Index;
                        nInsertionPoint++;
                        nInsertionPointSample = oLastSample.mnSampleIndex;
                        nInsertionPointSample++;
                    }
                    else
                    {
                        nInsertionPoint++;
                    }
                }
                else if (dataGridViewManual.CurrentRow.Tag is SampleGroup)
                {
                    SampleGroup oSampleGrp = (SampleGroup)dataGridViewManual.CurrentRow.Tag;
                    oSampleGrp.GetCurrentInsertionPoint(out nInsertionPointBlank, out nInsertionPointSample);
                    if (bResults == true)
                    {
                        // For a selected sample, the same end-of-group position is found through
                        // its owning group in BlankGroups.
                        BlankGroup oBlankGrp = oManualParams.BlankGroups[nInsertionPointBlank];
                        oSampleGrp = oBlankGrp.SampleGroups[(oBlankGrp.SampleGroups.Count - 1)];
                        oSampleGrp.GetCurrentInsertionPoint(out nInsertionPointBlank, out nInsertionPointSample);
                        nInsertionPoint = oSampleGrp.mdgvrRow.Index;
                        nInsertionPoint++;
                        nInsertionPointSample = oSampleGrp.mnSampleIndex;
                        nInsertionPointSample++;
                    }                    
                }

                // Row and sample index both advance for each sample, so consecutive inserts land
                // in order. The row index also advances when an insert throws, but the sample
                // index does not.
                for (decimal iSample = 1; iSample <= dSamplesPerBlank; iSample++)
                {
                    try
                    {
                        oManualParams.InsertSampleGroup(dataGridViewManual, nInsertionPoint, nInsertionPointBlank,
                                                        nInsertionPointSample, dRepeatsPerSample);
                        nInsertionPointSample++;
                    }
                    catch (Exception e)
                    {
                        string sLclMsg = e.Message;
                    }
                    nInsertionPoint++;
                }

                oManualParams.ReorganizeBlankSampleValues(dataGridViewManual);
            }
            catch (Exception oIgnoreException)
            {
                string sExceptionMsg = oIgnoreException.Message;
            }
            dataGridViewManual.CurrentCell = null;
            dataGridViewManual.CellValueChanged += new DataGridViewCellEventHandler(dataGridViewManual_CellValueChanged);
            dataGridViewManual.CellMouseUp += new DataGridViewCellMouseEventHandler(dataGridViewManual_CellMouseUp);
            dataGridViewManual.CellValidating += new DataGridViewCellValidatingEventHandler(dataGridViewManual_CellValidating);
        }

        /// <summary>
        /// Inserts dBlankGrps groups starting at grid row nInsertionRow and model index
        /// nInsertionPointBlank, each followed by dSamplesPerBlank sample rows, with sample indices
        /// restarting at 0 for each group. The row counter moves past every row written: 2 groups
        /// of 3 samples starting at row 4 put the groups on rows 4 and 8 and their samples on rows
        /// 5–7 and 9–11.
        /// </summary>
        private void InsertBlankGroups(int nInsertionRow, int nInsertionPointBlank, decimal dBlankGrps, 
                                       decimal dSamplesPerBlank, decimal dRepeatsPerSample)
        {
            ManualParams oManualParams = mAlratoAquSampleQ.mManualParams;
            for (decimal iBlank = 1; iBlank <= dBlankGrps; iBlank++)
            {
                try
                {
                    oManualParams.InsertBlankGroup(dataGridViewManual, nInsertionRow, nInsertionPointBlank);
                    nInsertionRow++;
                    int nInsertionPointSample = 0;
                    for (decimal iSample = 1; iSample <= dSamplesPerBlank; iSample++)
                    {
                        try
                        {
                            oManualParams.InsertSampleGroup(dataGridViewManual, 
                                                            nInsertionRow, nInsertionPointBlank,
                                                            nInsertionPointSample, dRepeatsPerSample);
                            nInsertionPointSample++;
                        }
                        catch (Exception oIgnoreException)
                        {
                            string sMsg = oIgnoreException.Message;
                        }
                        nInsertionRow++;
                    }
                    // Each new group takes the next model index, so the groups keep the order in
                    // which they were inserted.
                    nInsertionPointBlank++;
                }
                catch (Exception oIgnoreException)
                {
                    string sMsg = oIgnoreException.Message;
                }
            }
        }

        /// <summary>
        /// Inserts dSamplesToInsert sample rows into group nInsertionPointBlank, starting at grid
        /// row nInsertionRow and sample index nInsertionPointSample. The context menu calls it with
        /// a count of 1.
        /// </summary>
        private void InsertSampleGroup(int nInsertionRow, int nInsertionPointBlank, int nInsertionPointSample, 
                            decimal dSamplesToInsert, decimal dRepeatsPerSample)
        {
            ManualParams oManualParams = mAlratoAquSampleQ.mManualParams;
            try
            {
                for (decimal iSample = 1; iSample <= dSamplesToInsert; iSample++)
                {
                    try
                    {
                        oManualParams.InsertSampleGroup(dataGridViewManual,
                                                        nInsertionRow, nInsertionPointBlank,
                                                        nInsertionPointSample, dRepeatsPerSample);
                        nInsertionPointSample++;
                    }
                    catch (Exception oIgnoreException)
                    {
                        string sMsg = oIgnoreException.Message;
                    }
                    nInsertionRow++;
                }
                nInsertionPointBlank++;
            }
            catch (Exception oIgnoreException)
            {
                string sMsg = oIgnoreException.Message;
            }
        }

        /// <summary>
        /// Reacts to edits of the Use Blank File checkbox (column 0) on blank-group rows. Checking
        /// it opens a file dialog when the group has no file name yet: cancelling unchecks it, and
        /// choosing a file stores the name in the group and in column 4. Unchecking clears both.
        /// Changes in column 4 only mark the panel changed and end the edit.
        /// </summary>
        private void dataGridViewManual_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (sender != dataGridViewManual)
                    return;
                if (e.ColumnIndex == 0)     // This is the checkbox (Use Blank File)
                {
                    // The row is taken from CurrentCell, not from e.RowIndex, so the edited
                    // checkbox must be the current cell.
                    if (dataGridViewManual.CurrentCell is DataGridViewCheckBoxCell )
                    {
                        DataGridViewCheckBoxCell oCell = (DataGridViewCheckBoxCell)dataGridViewManual.CurrentCell;
                        DataGridViewRow oRow = dataGridViewManual.Rows[oCell.RowIndex];
                        if (oRow.Tag is BlankGroup)
                        {
                            checkbox_CheckedChanged(sender, e);
                            
                            BlankGroup oBlankGrp = (BlankGroup)oRow.Tag;
                            bool bValue = (bool)oCell.Value;
                            if (bValue == true)
                            {
                                // A file name already stored for the group is shown again without
                                // asking.
                                if (oBlankGrp.msBlankFileName.Length == 0)
                                {
                                    // pop-up the open dialog window to select the blank file for this group
                                    OpenFileDialog oSelectBlankFile = new OpenFileDialog();
                                    oSelectBlankFile.Filter = "Supported files (*.blank)|*.blank";
                                    oSelectBlankFile.Title = "Select Aqualog Blank File";
                                    // The dialog opens in the destination folder unless that is
                                    // null or shorter than two characters, in which case
                                    // msDefaultFilePathALRATOData is used.
                                    if (mAlratoAquSampleQ.mFileSettings.msDestinationFolder == null)
                                    {
                                        oSelectBlankFile.InitialDirectory = mAlratoAquSampleQ.msDefaultFilePathALRATOData;
                                    }
                                    else if(mAlratoAquSampleQ.mFileSettings.msDestinationFolder.Length < 2)
                                    {
                                        oSelectBlankFile.InitialDirectory = mAlratoAquSampleQ.msDefaultFilePathALRATOData;
                                    }
                                    else
                                    {
                                        oSelectBlankFile.InitialDirectory = mAlratoAquSampleQ.mFileSettings.msDestinationFolder;
                                    }
                                    oSelectBlankFile.AddExtension = true;
                                    oSelectBlankFile.CheckFileExists = true;
                                    oSelectBlankFile.Multiselect = false;
                                    DialogResult nDlgRslts = oSelectBlankFile.ShowDialog();
                                    // Cancelling leaves the group without a file, so the checkbox
                                    // is set back to false after the pending edit is committed.
                                    if (nDlgRslts == DialogResult.Cancel)
                                    {
                                        dataGridViewManual.EndEdit();
                                        dataGridViewManual.CommitEdit(DataGridViewDataErrorContexts.Commit);
                                        oCell.Value = false;
                                        return;
                                    }

                                    oBlankGrp.msBlankFileName = string.Copy(oSelectBlankFile.FileName);
                                }

                                // Column 4 is read-only in the grid, so this handler and the
                                // double-click handler are the ones that fill it.
                                oRow.Cells[4].Value = string.Copy(oBlankGrp.msBlankFileName);
                                dataGridViewManual.EndEdit();
                                dataGridViewManual.CommitEdit(DataGridViewDataErrorContexts.Commit);
                            }
                            else
                            {
                                checkbox_CheckedChanged(sender, e);
                            
                                // Uncheck the Use Blank checkbox, then clear the Blank File string
                                oRow.Cells[4].Value = "";
                                dataGridViewManual.EndEdit();
                                dataGridViewManual.CommitEdit(DataGridViewDataErrorContexts.Commit);
                                oBlankGrp.msBlankFileName = "";
                            }
                        }
                    }
                }
                else if (e.ColumnIndex == 4)    // This is the column that contains the file names
                {
                    checkbox_CheckedChanged(sender, e);
                    
                    dataGridViewManual.EndEdit();
                }
            }
            catch (Exception e2)
            {
                string sMsg2 = e2.Message;
            }
        }

        /// <summary>
        /// Ends the edit as soon as the mouse is released over a checkbox cell in column 0, so the
        /// new checked state is committed and CellValueChanged fires at once instead of when the
        /// cell loses focus.
        /// </summary>
        private void dataGridViewManual_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (sender != dataGridViewManual)
                    return;
                if (e.ColumnIndex == 0)
                {
                    if (dataGridViewManual.CurrentCell is DataGridViewCheckBoxCell)
                    {
                        dataGridViewManual.EndEdit();
                    }
                }
            }
            catch (Exception e2)
            {
                string sMsg2 = e2.Message;
            }
        }

        /// <summary>
        /// Double-clicking the file-name cell of a blank row whose Use Blank File box is checked
        /// reopens the file dialog. It starts in the current file's folder with that name
        /// preselected, or in msDefaultFilePathALRATOData when no name is set. OK stores the new
        /// name. Cancel, or any other row, just ends the edit.
        /// </summary>
        private void dataGridViewManual_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (sender != dataGridViewManual)
                    return;
                // e.ColumnIndex == 4  This is the column that contains the file names
                if (e.ColumnIndex == 4)
                {
                    if (dataGridViewManual.CurrentCell is DataGridViewTextBoxCell)
                    {
                        DataGridViewRow oRow = dataGridViewManual.Rows[e.RowIndex];
                        // This is a blank group row, that is active (The UseBlankFile CheckBox = TRUE)
                        if (oRow.Tag is BlankGroup && 
                            oRow.Cells[0].Value is bool && 
                            ((bool)oRow.Cells[0].Value) == true)
                        {
                            checkbox_CheckedChanged(sender, e);

                            BlankGroup oBlankGrp = (BlankGroup)oRow.Tag;
                            // pop-up the open dialog window to select the blank file for this group
                            OpenFileDialog oSelectBlankFile = new OpenFileDialog();
                            oSelectBlankFile.Filter = "Supported files (*.blank)|*.blank";
                            oSelectBlankFile.Title = "Select Aqualog Blank File";
                            oSelectBlankFile.AddExtension = true;
                            oSelectBlankFile.CheckFileExists = true;
                            oSelectBlankFile.Multiselect = false;
                            string sFolderName;
                            if (oBlankGrp.msBlankFileName.Length > 0)
                            {
                                sFolderName = Path.GetDirectoryName(oBlankGrp.msBlankFileName);
                                oSelectBlankFile.FileName = Path.GetFileName(oBlankGrp.msBlankFileName);
                            }
                            else
                            {
                                sFolderName = mAlratoAquSampleQ.msDefaultFilePathALRATOData;
                            }
                            oSelectBlankFile.InitialDirectory = sFolderName;

                            DialogResult nDlgRslts = oSelectBlankFile.ShowDialog();
                            if (nDlgRslts == DialogResult.OK)
                            {
                                oBlankGrp.msBlankFileName = oSelectBlankFile.FileName;
                                oRow.Cells[4].Value = string.Copy(oBlankGrp.msBlankFileName);
                                return;
                            }

                        }
                        dataGridViewManual.EndEdit();
                    }
                }
            }
            catch (Exception e2)
            {
                string sMsg2 = e2.Message;
            }
        }

        /// <summary>
        /// Removing each KeyPress handler before adding it keeps one copy on the editing control,
        /// which the grid can hand out again for later edits.
        /// </summary>
        private void dataGridViewManual_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl == false)
                return;

            DataGridViewTextBoxEditingControl oTextBoxControl = (DataGridViewTextBoxEditingControl)e.Control;
            if (dataGridViewManual.CurrentCell.ColumnIndex == 2)
            {
                // catch any Sample ID input which is not allowed
                oTextBoxControl.KeyPress -= new KeyPressEventHandler(dataGridViewManualTextBoxSampleId_KeyPress);
                oTextBoxControl.KeyPress += new KeyPressEventHandler(dataGridViewManualTextBoxSampleId_KeyPress);
            }
            else if (dataGridViewManual.CurrentCell.ColumnIndex == 3)
            {
                // catch any Repeat numeric input which is not allowed
                oTextBoxControl.KeyPress -= new KeyPressEventHandler(dataGridViewManualTextBoxRepeats_KeyPress);
                oTextBoxControl.KeyPress += new KeyPressEventHandler(dataGridViewManualTextBoxRepeats_KeyPress);
            }
        }

        /// <summary>
        /// Copies a cell's value into the model object in the row's Tag while the cell validates:
        /// the Use Blank File flag and file name for column 0, the sample ID for column 2, the
        /// repeat count for column 3 and the file name for column 4. It never sets e.Cancel, so the
        /// grid accepts every value.
        /// </summary>
        private void dataGridViewManual_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == 0)     // This is the checkbox (Use Blank File)
            {
                DataGridViewRow oRow = dataGridViewManual.Rows[e.RowIndex];
                if (oRow.Tag is BlankGroup)
                {
                    checkbox_CheckedChanged(sender, e);
                    
                    BlankGroup oBlankGrp = (BlankGroup)oRow.Tag;
                    // FormattedValue is the checkbox's new state. The file name is read from
                    // column 4 as it currently stands.
                    oBlankGrp.mbUseBlankFile = (bool)e.FormattedValue;
                    oBlankGrp.msBlankFileName = (string)oRow.Cells[4].Value;
                }
            }
            else if (e.ColumnIndex == 2) // This is the column that contains the SampleID
            {
                DataGridViewRow oRow = dataGridViewManual.Rows[e.RowIndex];
                if (oRow.Tag is BlankGroup)
                {
                    checkbox_CheckedChanged(sender, e);
                    
                    BlankGroup oBlankGrp = (BlankGroup)oRow.Tag;
                    oBlankGrp.msSampleID = (string)e.FormattedValue;
                }
                else if (oRow.Tag is SampleGroup)
                {
                    checkbox_CheckedChanged(sender, e);
                    
                    SampleGroup oSampleGrp = (SampleGroup)oRow.Tag;
                    oSampleGrp.msSampleID = (string)e.FormattedValue;
                }
            }
            else if (e.ColumnIndex == 3) // This is the column that contains the RepeatCount
            {
                DataGridViewRow oRow = dataGridViewManual.Rows[e.RowIndex];
                if (oRow.Tag is SampleGroup)
                {
                    checkbox_CheckedChanged(sender, e);
                    
                    SampleGroup oSampleGrp = (SampleGroup)oRow.Tag;
                    uint nCount = 0;
                    // A repeat count that does not parse as uint, such as an empty cell, leaves
                    // munSampleRepeatCount unchanged. The KeyPress filter allows at most three
                    // digits, so parsed values run 0..999.
                    if (uint.TryParse((string)e.FormattedValue, out nCount) == true)
                    {
                        oSampleGrp.munSampleRepeatCount = nCount;
                    }
                }
            }
            else if (e.ColumnIndex == 4)     // This is the the column that contains the BlankFileName 
            {
                DataGridViewRow oRow = dataGridViewManual.Rows[e.RowIndex];
                if (oRow.Tag is BlankGroup)
                {
                    checkbox_CheckedChanged(sender, e);

                    BlankGroup oBlankGrp = (BlankGroup)oRow.Tag;
                    oBlankGrp.msBlankFileName = (string)e.FormattedValue;
                }
            }
        }

        /// <summary>
        /// Limits sample IDs to letters and digits, at most 12 characters. Control characters such
        /// as Backspace pass the first test, but Ctrl+V (character 22) is then blocked, so pasted
        /// text cannot get around the filter.
        /// </summary>
        private void dataGridViewManualTextBoxSampleId_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = false;
            if (!char.IsLetterOrDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
            else if (e.KeyChar == 22) // Ctrl - V (paste)
            {
                e.Handled = true;
                return;
            }

            if (sender is TextBox)
            {
                checkbox_CheckedChanged(sender, e);

                TextBox oTxtBox = (TextBox)sender;
                // At 12 characters, further printable keys are rejected while Backspace and other
                // control keys still work.
                if (oTxtBox.Text.Length >= 12 && !char.IsControl(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same pattern as the sample ID filter, for the repeat count: digits only, no paste, at
        /// most 3 characters.
        /// </summary>
        private void dataGridViewManualTextBoxRepeats_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
            else if (e.KeyChar == 22) // Ctrl - V (paste)
            {
                e.Handled = true;
                return;
            }

            if (sender is TextBox)
            {
                checkbox_CheckedChanged(sender, e);

                TextBox oTxtBox = (TextBox)sender;
                if (oTxtBox.Text.Length >= 3 && !char.IsControl(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Lets the parent apply a changed data-stream setting. On, it forces the prefix checked
        /// with format index 0 and locks both controls. Off, it only unlocks them, leaving the
        /// checked state and chosen format as they were and enabling the combo even when the prefix
        /// is unchecked.
        /// </summary>
        public void SetUsingAqualogDataStream(bool bUsingAqualogDataStream)
        {
            if (bUsingAqualogDataStream)
            {
                checkBoxUseDateTimeFile.Checked = true;
                checkBoxUseDateTimeFile.Enabled = false;
                comboBoxDataStampFormat.SelectedIndex = 0;
                comboBoxDataStampFormat.Enabled = false;
            }
            else
            {
                checkBoxUseDateTimeFile.Enabled = true;
                comboBoxDataStampFormat.Enabled = true;
            }
        }

        /// <summary>
        /// Cancels the menu when the grid is empty, or when the last right click was not on a data
        /// row (a header click records a row index of -1).
        /// </summary>
        private void contextMenuStripManual_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                if (dataGridViewManual.Rows.Count <= 0 || mnRightClickRowSelection <= -1)
                {
                    e.Cancel = true;
                    return;
                }
            }
            catch (Exception ex)
            {
                string sMsg = ex.Message;
            }
            return;
        }

        /// <summary>
        /// Records the right-clicked row and selects it, so the menu acts on the row the user sees
        /// highlighted. Delete Sample is disabled on blank-group rows and enabled on all others.
        /// </summary>
        private void dataGridViewManual_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    // Stored even when negative, so a later Opening event sees a header click and
                    // cancels the menu.
                    mnRightClickRowSelection = e.RowIndex;
                    if (e.RowIndex <= -1)
                        return;
                    dataGridViewManual.ClearSelection();
                    dataGridViewManual.Rows[mnRightClickRowSelection].Selected = true;

                    if (dataGridViewManual.Rows[mnRightClickRowSelection].Tag is BlankGroup)
                    {
                        toolStripMenuItemDeleteSample.Enabled = false;
                    }
                    else
                    {
                        toolStripMenuItemDeleteSample.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                string sMsg = ex.Message;
            }
            return;
        }

        /// <summary>
        /// Runs the chosen context-menu action on the row recorded by CellMouseDown, matching items
        /// by their Text. Group actions always insert one group, with SamplesPerBlank samples and
        /// RepeatsPerBlank repeats taken from the controls. Sample actions always insert one
        /// sample. A row whose Tag is neither group type leads to no change.
        /// </summary>
        private void contextMenuStripManual_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem is ToolStripDropDownItem == false)
                return;
            
            dataGridViewManual.CellValueChanged -= new DataGridViewCellEventHandler(dataGridViewManual_CellValueChanged);
            dataGridViewManual.CellMouseUp -= new DataGridViewCellMouseEventHandler(dataGridViewManual_CellMouseUp);
            dataGridViewManual.CellValidating -= new DataGridViewCellValidatingEventHandler(dataGridViewManual_CellValidating);
            try
            {
                int nInsertionRow = 0;
                int nInsertionPointBlank = 0;
                int nInsertionPointSample = 0;
                decimal dBlankGrps = 1;
                decimal dSamplesPerBlank = SamplesPerBlank_NumUpDown.Value;
                decimal dRepeatsPerSample = RepeatsPerBlank_NumUpDown.Value;

                ManualParams oManualParams = mAlratoAquSampleQ.mManualParams;
                // The index was captured at right-click time and is read against the grid's
                // current rows.
                DataGridViewRow oRow = dataGridViewManual.Rows[mnRightClickRowSelection];
                object oTagInfo = oRow.Tag;

                if (oRow.Tag is BlankGroup)
                {
                    BlankGroup oBlankGrp = (BlankGroup)oRow.Tag;
                    // Model indices of the clicked row. For a sample row the blank index is that
                    // of its owning group.
                    oBlankGrp.GetCurrentInsertionPoint(out nInsertionPointBlank, out nInsertionPointSample);
                }
                else if (oRow.Tag is SampleGroup)
                {
                    SampleGroup oSampleGrp = (SampleGroup)oRow.Tag;
                    oSampleGrp.GetCurrentInsertionPoint(out nInsertionPointBlank, out nInsertionPointSample);
                }
                else
                {
                    if (oTagInfo == null)
                        return;
                    return;
                }

                bool bAddingNotInserting = false;
                ToolStripDropDownItem oItem = (ToolStripDropDownItem)e.ClickedItem;
                // Add puts the new group one model index past the clicked row's group. Insert
                // reuses the clicked group's index, placing the new group ahead of it.
                if (oItem.Text.CompareTo("Add Blank Group") == 0)
                {
                    bAddingNotInserting = true;
                    nInsertionPointBlank++;
                    nInsertionRow = oManualParams.GetBlankRowForAddInsert(bAddingNotInserting, oTagInfo);
                    InsertBlankGroups(nInsertionRow, nInsertionPointBlank, dBlankGrps, dSamplesPerBlank, dRepeatsPerSample);
                }
                else if (oItem.Text.CompareTo("Insert Blank Group") == 0)
                {
                    bAddingNotInserting = false;
                    nInsertionRow = oManualParams.GetBlankRowForAddInsert(bAddingNotInserting, oTagInfo);
                    InsertBlankGroups(nInsertionRow, nInsertionPointBlank, dBlankGrps, dSamplesPerBlank, dRepeatsPerSample);
                }
                else if (oItem.Text.CompareTo("Delete Blank Group") == 0)
                {
                    // true selects deletion of the whole group at nInsertionPointBlank. The Delete
                    // Sample branch passes false to remove a single sample.
                    oManualParams.DeleteBlankOrSampleWithRows(dataGridViewManual, true, nInsertionPointBlank, nInsertionPointSample);
                }
                else if (oItem.Text.CompareTo("Add Sample") == 0)
                {
                    bAddingNotInserting = true;
                    dSamplesPerBlank = 1;
                    if (oTagInfo is BlankGroup)
                    {
                        nInsertionRow = oManualParams.GetSampleRowForAddInsert(bAddingNotInserting, oTagInfo);
                    }
                    else
                    {
                        nInsertionRow = oManualParams.GetSampleRowForAddInsert(bAddingNotInserting, oTagInfo);
                        // Adding after a sample puts the new sample one index past the clicked
                        // one. Adding from a blank row keeps the index GetCurrentInsertionPoint
                        // returned.
                        nInsertionPointSample++;
                    }
                    InsertSampleGroup(nInsertionRow, nInsertionPointBlank, nInsertionPointSample, 
                                          dSamplesPerBlank, dRepeatsPerSample);
                }
                else if (oItem.Text.CompareTo("Insert Sample") == 0)
                {
                    bAddingNotInserting = false;
                    dSamplesPerBlank = 1;
                    if (oTagInfo is BlankGroup)
                    {
                        nInsertionRow = oManualParams.GetSampleRowForAddInsert(bAddingNotInserting, oTagInfo);
                    }
                    else
                    {
                        nInsertionRow = oManualParams.GetSampleRowForAddInsert(bAddingNotInserting, oTagInfo);
                    }
                    InsertSampleGroup(nInsertionRow, nInsertionPointBlank, nInsertionPointSample,
                                          dSamplesPerBlank, dRepeatsPerSample);
                }
                else if (oItem.Text.CompareTo("Delete Sample") == 0)
                {
                    oManualParams.DeleteBlankOrSampleWithRows(dataGridViewManual, false, nInsertionPointBlank, nInsertionPointSample);
                }

                // Runs after every matched action, deletions included, before the grid handlers
                // are reattached.
                oManualParams.ReorganizeBlankSampleValues(dataGridViewManual);
            }
            catch (Exception oIgnoreException)
            {
                string sThrowAway = oIgnoreException.Message;
            }
            dataGridViewManual.CellValueChanged += new DataGridViewCellEventHandler(dataGridViewManual_CellValueChanged);
            dataGridViewManual.CellMouseUp += new DataGridViewCellMouseEventHandler(dataGridViewManual_CellMouseUp);
            dataGridViewManual.CellValidating += new DataGridViewCellValidatingEventHandler(dataGridViewManual_CellValidating);
        }
        #endregion

        #region ControlsForSingleCellKinetics
        /// <summary>
        /// Keeps the format combo usable only while the prefix is on, and counts the toggle as a
        /// user change. SetControlsForNewSampleQFile also calls it with null arguments.
        /// </summary>
        private void checkBoxUseDateTimeFile_CheckedChanged(object sender, EventArgs e)
        {
            comboBoxDataStampFormat.Enabled = checkBoxUseDateTimeFile.Checked;
            checkbox_CheckedChanged(sender, e);
        }

        /// <summary>
        /// Turning kinetics off only re-enables the table controls and leaves the rows as they are.
        /// Turning it on disables those controls, clears the grid and model, and builds a single
        /// blank group with one sample and a repeat count of 1. SetControlsForNewSampleQFile
        /// attaches this handler, and the designer's checkbox_CheckedChanged also runs on every
        /// toggle.
        /// </summary>
        private void checkboxSingleCellKinetics_CheckedChanged(object sender, EventArgs e)
        {
            // When we are not in kinetics mode, we want the user to be able to config the blank group tables.
            if (checkboxSingleCellKinetics.Checked == false)
            {
                labelNumOfBlankGrps.Enabled = true;
                labelSamplesPerBlank.Enabled = true;
                labelRepeatsPerBlank.Enabled = true;
                BlankGrps_NumUpDown.Enabled = true;
                SamplesPerBlank_NumUpDown.Enabled = true;
                RepeatsPerBlank_NumUpDown.Enabled = true;
                buttonAddBlankGroups.Enabled = true;
                buttonInsertBlankGroups.Enabled = true;
                buttonDeleteBlankGroup.Enabled = true;
            }

            else
            {
                labelNumOfBlankGrps.Enabled = false;
                labelSamplesPerBlank.Enabled = false;
                labelRepeatsPerBlank.Enabled = false;
                BlankGrps_NumUpDown.Enabled = false;
                SamplesPerBlank_NumUpDown.Enabled = false;
                RepeatsPerBlank_NumUpDown.Enabled = false;
                buttonAddBlankGroups.Enabled = false;
                buttonInsertBlankGroups.Enabled = false;
                buttonDeleteBlankGroup.Enabled = false;

                // When we are in single cell kinetics mode, we want to define a blank group table with one sample per group
                decimal dBlankGrps = 1;
                decimal dSamplesPerBlank = 1;
                decimal dRepeatsPerSample = 1;

                dataGridViewManual.CellValueChanged -= new DataGridViewCellEventHandler(dataGridViewManual_CellValueChanged);
                dataGridViewManual.CellMouseUp -= new DataGridViewCellMouseEventHandler(dataGridViewManual_CellMouseUp);
                dataGridViewManual.CellValidating -= new DataGridViewCellValidatingEventHandler(dataGridViewManual_CellValidating);

                ManualParams oManualParams = mAlratoAquSampleQ.mManualParams;
                // The null sender tells the clear handler not to call back into this method.
                buttonClearBlankGroupsTable_Click(null, null);
                try
                {
                    int nBlankIndex = 0;
                    int nSampleIndex = 0;
                    int nReplicate = 1;
                    for (decimal iBlank = 1; iBlank <= dBlankGrps; iBlank++)
                    {
                        try
                        {
                            nBlankIndex = oManualParams.AddBlankGroup(dataGridViewManual);
                        }
                        catch (Exception e2)
                        {
                            string sMsg = e2.Message;
                        }

                        for (decimal iSample = 1; iSample <= dSamplesPerBlank; iSample++)
                        {
                            try
                            {
                                oManualParams.AddSampleGroup(dataGridViewManual, nBlankIndex, nSampleIndex, (uint)nReplicate, dRepeatsPerSample);
                                nSampleIndex++;
                                nReplicate++;
                            }
                            catch (Exception e2)
                            {
                                string sMsg = e2.Message;
                            }
                        }
                    }
                    oManualParams.ReorganizeBlankSampleValues(dataGridViewManual);
                }
                catch (Exception e2)
                {
                    string sMsg = e2.Message;
                }
                dataGridViewManual.CurrentCell = null;
                dataGridViewManual.CellValueChanged += new DataGridViewCellEventHandler(dataGridViewManual_CellValueChanged);
                dataGridViewManual.CellMouseUp += new DataGridViewCellMouseEventHandler(dataGridViewManual_CellMouseUp);
                dataGridViewManual.CellValidating += new DataGridViewCellValidatingEventHandler(dataGridViewManual_CellValidating);
                return;

            }
        }
        #endregion

        #region DetectUserChangeTimeHandlers
        /// <summary>
        /// Shared change tracker: any control event after the first load sets mbUserCtrlChanged.
        /// Many grid handlers call it directly with their own arguments, which it ignores.
        /// </summary>
        private void checkbox_CheckedChanged(object sender, EventArgs e)
        {
            if (mbUserCtrlInitLoadComplete == true)
            {
                mbUserCtrlChanged = true;
            }
        }

        /// <summary>
        /// Wired to both delay text boxes.
        /// </summary>
        private void TxtBox_TextChanged(object sender, EventArgs e)
        {
            if (mbUserCtrlInitLoadComplete == true)
            {
                mbUserCtrlChanged = true;
            }
        }

        /// <summary>
        /// Wired to both unit combos and the date-time format combo.
        /// </summary>
        private void CmboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (mbUserCtrlInitLoadComplete == true)
            {
                mbUserCtrlChanged = true;
            }
        }
        #endregion

        #region DeclarationsForEvents
        /// <summary>
        /// Delegates for the Invoke calls in the two parent-event handlers. Their signatures match
        /// the methods they re-enter.
        /// </summary>
        private delegate void CallbackSetControlsForNewSampleQFile(ElnoNia oAlratoAquSampleQ);
        private delegate void CallbackSetControlsForPasswordVerified();
        public delegate void Event_PasswordVerified();
        #endregion

        #region DisposeCode
        /// <summary>
        /// Detaches the three grid handlers before the usual component disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            dataGridViewManual.CellValueChanged -= new DataGridViewCellEventHandler(dataGridViewManual_CellValueChanged);
            dataGridViewManual.CellMouseUp -= new DataGridViewCellMouseEventHandler(dataGridViewManual_CellMouseUp);
            dataGridViewManual.CellValidating -= new DataGridViewCellValidatingEventHandler(dataGridViewManual_CellValidating);
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region DesignerCode
        private System.ComponentModel.IContainer components;
        private GroupBox groupBoxConfSampleTable;
        private GroupBox groupBoxDelays;
        private Label labelNumOfBlankGrps;
        private Label labelSamplesPerBlank;
        private Button buttonAddBlankGroups;
        private CheckBox checkboxSingleCellKinetics;
        private Label DelayBeforeFirstExp_Lbl;
        private Label DelayBetweenEachExp_Lbl;
        private TextBox DelayBetweenEachExp_TxtBox;
        private TextBox DelayBeforeFirstExp_TxtBox;
        private ComboBox DelayBetweenEachExpUnits_CmboBox;
        private ComboBox DelayBeforeFirstExpUnits_CmboBox;
        private GroupBox groupBoxManualSamplingCtrl;
        private CheckBox checkBoxUseDateTimeFile;
        private DataGridView dataGridViewManual;
        private ComboBox comboBoxDataStampFormat;
        private ErrorProvider errorProvider;
        private NumericUpDown SamplesPerBlank_NumUpDown;
        private NumericUpDown BlankGrps_NumUpDown;
        private ContextMenuStrip contextMenuStripManual;
        private ToolStripMenuItem toolStripMenuItemAddBlankGroup;
        private Button buttonClearBlankGroupsTable;
        private NumericUpDown RepeatsPerBlank_NumUpDown;
        private Label labelRepeatsPerBlank;
        private DataGridViewCheckBoxColumn UseBlankFile;
        private DataGridViewTextBoxColumn SampleNum;
        private DataGridViewTextBoxColumn SampleID;
        private DataGridViewTextBoxColumn Repeats;
        private DataGridViewTextBoxColumn BlankFile;
        private ToolStripMenuItem toolStripMenuItemInsertBlankGroup;
        private ToolStripMenuItem toolStripMenuItemDeleteBlankGroup;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripMenuItem toolStripMenuItemAddSample;
        private ToolStripMenuItem toolStripMenuItemInsertSample;
        private ToolStripMenuItem toolStripMenuItemDeleteSample;
        private Button buttonInsertBlankGroups;
        private Button buttonDeleteBlankGroup;

        /// <summary>
        /// Builds the layout. The grid's five columns are 0 Use Blank File, 1 Sample #, 2 Sample
        /// ID, 3 Repeats and 4 Blank File, the indexes the grid handlers test. The seven
        /// context-menu entries carry the Text values matched in
        /// contextMenuStripManual_ItemClicked, and the unit combos hold secs, mins and hours at
        /// indexes 0..2.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            this.groupBoxConfSampleTable = new GroupBox();
            this.buttonDeleteBlankGroup = new Button();
            this.buttonInsertBlankGroups = new Button();
            this.RepeatsPerBlank_NumUpDown = new NumericUpDown();
            this.labelRepeatsPerBlank = new Label();
            this.SamplesPerBlank_NumUpDown = new NumericUpDown();
            this.BlankGrps_NumUpDown = new NumericUpDown();
            this.checkboxSingleCellKinetics = new CheckBox();
            this.buttonAddBlankGroups = new Button();
            this.labelSamplesPerBlank = new Label();
            this.labelNumOfBlankGrps = new Label();
            this.groupBoxDelays = new GroupBox();
            this.DelayBetweenEachExpUnits_CmboBox = new ComboBox();
            this.DelayBeforeFirstExpUnits_CmboBox = new ComboBox();
            this.DelayBetweenEachExp_TxtBox = new TextBox();
            this.DelayBeforeFirstExp_TxtBox = new TextBox();
            this.DelayBetweenEachExp_Lbl = new Label();
            this.DelayBeforeFirstExp_Lbl = new Label();
            this.groupBoxManualSamplingCtrl = new GroupBox();
            this.buttonClearBlankGroupsTable = new Button();
            this.dataGridViewManual = new DataGridView();
            this.UseBlankFile = new DataGridViewCheckBoxColumn();
            this.SampleNum = new DataGridViewTextBoxColumn();
            this.SampleID = new DataGridViewTextBoxColumn();
            this.Repeats = new DataGridViewTextBoxColumn();
            this.BlankFile = new DataGridViewTextBoxColumn();
            this.contextMenuStripManual = new ContextMenuStrip(this.components);
            this.toolStripMenuItemAddBlankGroup = new ToolStripMenuItem();
            this.toolStripMenuItemInsertBlankGroup = new ToolStripMenuItem();
            this.toolStripMenuItemDeleteBlankGroup = new ToolStripMenuItem();
            this.toolStripSeparator = new ToolStripSeparator();
            this.toolStripMenuItemAddSample = new ToolStripMenuItem();
            this.toolStripMenuItemInsertSample = new ToolStripMenuItem();
            this.toolStripMenuItemDeleteSample = new ToolStripMenuItem();
            this.comboBoxDataStampFormat = new ComboBox();
            this.checkBoxUseDateTimeFile = new CheckBox();
            this.errorProvider = new ErrorProvider(this.components);
            this.groupBoxConfSampleTable.SuspendLayout();
            ((ISupportInitialize)(this.RepeatsPerBlank_NumUpDown)).BeginInit();
            ((ISupportInitialize)(this.SamplesPerBlank_NumUpDown)).BeginInit();
            ((ISupportInitialize)(this.BlankGrps_NumUpDown)).BeginInit();
            this.groupBoxDelays.SuspendLayout();
            this.groupBoxManualSamplingCtrl.SuspendLayout();
            ((ISupportInitialize)(this.dataGridViewManual)).BeginInit();
            this.contextMenuStripManual.SuspendLayout();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxConfSampleTable
            // 
            this.groupBoxConfSampleTable.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxConfSampleTable.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.groupBoxConfSampleTable.Controls.Add(this.buttonDeleteBlankGroup);
            this.groupBoxConfSampleTable.Controls.Add(this.buttonInsertBlankGroups);
            this.groupBoxConfSampleTable.Controls.Add(this.RepeatsPerBlank_NumUpDown);
            this.groupBoxConfSampleTable.Controls.Add(this.labelRepeatsPerBlank);
            this.groupBoxConfSampleTable.Controls.Add(this.SamplesPerBlank_NumUpDown);
            this.groupBoxConfSampleTable.Controls.Add(this.BlankGrps_NumUpDown);
            this.groupBoxConfSampleTable.Controls.Add(this.checkboxSingleCellKinetics);
            this.groupBoxConfSampleTable.Controls.Add(this.buttonAddBlankGroups);
            this.groupBoxConfSampleTable.Controls.Add(this.labelSamplesPerBlank);
            this.groupBoxConfSampleTable.Controls.Add(this.labelNumOfBlankGrps);
            this.groupBoxConfSampleTable.Controls.Add(this.groupBoxDelays);
            this.groupBoxConfSampleTable.Location = new Point(8, 8);
            this.groupBoxConfSampleTable.Margin = new Padding(2);
            this.groupBoxConfSampleTable.Name = "groupBoxConfSampleTable";
            this.groupBoxConfSampleTable.Padding = new Padding(2);
            this.groupBoxConfSampleTable.Size = new Size(492, 162);
            this.groupBoxConfSampleTable.TabIndex = 27;
            this.groupBoxConfSampleTable.TabStop = false;
            this.groupBoxConfSampleTable.Text = "Configure Sample Table";
            // 
            // buttonDeleteBlankGroup
            // 
            this.buttonDeleteBlankGroup.Location = new Point(404, 68);
            this.buttonDeleteBlankGroup.Margin = new Padding(2);
            this.buttonDeleteBlankGroup.Name = "buttonDeleteBlankGroup";
            this.buttonDeleteBlankGroup.Size = new Size(75, 21);
            this.buttonDeleteBlankGroup.TabIndex = 40;
            this.buttonDeleteBlankGroup.Text = "Delete";
            this.buttonDeleteBlankGroup.UseVisualStyleBackColor = true;
            this.buttonDeleteBlankGroup.Click += new EventHandler(this.buttonDeleteBlankGroup_Click);
            // 
            // buttonInsertBlankGroups
            // 
            this.buttonInsertBlankGroups.Location = new Point(404, 42);
            this.buttonInsertBlankGroups.Margin = new Padding(2);
            this.buttonInsertBlankGroups.Name = "buttonInsertBlankGroups";
            this.buttonInsertBlankGroups.Size = new Size(75, 21);
            this.buttonInsertBlankGroups.TabIndex = 39;
            this.buttonInsertBlankGroups.Text = "Insert";
            this.buttonInsertBlankGroups.UseVisualStyleBackColor = true;
            this.buttonInsertBlankGroups.Click += new EventHandler(this.buttonInsertBlankGroups_Click);
            // 
            // RepeatsPerBlank_NumUpDown
            // 
            this.RepeatsPerBlank_NumUpDown.Location = new Point(296, 42);
            this.RepeatsPerBlank_NumUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.RepeatsPerBlank_NumUpDown.Name = "RepeatsPerBlank_NumUpDown";
            this.RepeatsPerBlank_NumUpDown.Size = new Size(52, 20);
            this.RepeatsPerBlank_NumUpDown.TabIndex = 38;
            // 
            // labelRepeatsPerBlank
            // 
            this.labelRepeatsPerBlank.Location = new Point(266, 21);
            this.labelRepeatsPerBlank.Margin = new Padding(2, 0, 2, 0);
            this.labelRepeatsPerBlank.Name = "labelRepeatsPerBlank";
            this.labelRepeatsPerBlank.Size = new Size(112, 18);
            this.labelRepeatsPerBlank.TabIndex = 37;
            this.labelRepeatsPerBlank.Text = "Repeats Per Blank";
            this.labelRepeatsPerBlank.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // SamplesPerBlank_NumUpDown
            // 
            this.SamplesPerBlank_NumUpDown.Location = new Point(180, 42);
            this.SamplesPerBlank_NumUpDown.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.SamplesPerBlank_NumUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.SamplesPerBlank_NumUpDown.Name = "SamplesPerBlank_NumUpDown";
            this.SamplesPerBlank_NumUpDown.Size = new Size(52, 20);
            this.SamplesPerBlank_NumUpDown.TabIndex = 36;
            this.SamplesPerBlank_NumUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // BlankGrps_NumUpDown
            // 
            this.BlankGrps_NumUpDown.Location = new Point(53, 42);
            this.BlankGrps_NumUpDown.Name = "BlankGrps_NumUpDown";
            this.BlankGrps_NumUpDown.Size = new Size(52, 20);
            this.BlankGrps_NumUpDown.TabIndex = 35;
            this.BlankGrps_NumUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // checkboxSingleCellKinetics
            // 
            this.checkboxSingleCellKinetics.AutoSize = true;
            this.checkboxSingleCellKinetics.Location = new Point(16, 72);
            this.checkboxSingleCellKinetics.Name = "checkboxSingleCellKinetics";
            this.checkboxSingleCellKinetics.Size = new Size(115, 17);
            this.checkboxSingleCellKinetics.TabIndex = 34;
            this.checkboxSingleCellKinetics.Text = "Single Cell Kinetics";
            this.checkboxSingleCellKinetics.UseVisualStyleBackColor = true;
            this.checkboxSingleCellKinetics.CheckedChanged += new EventHandler(this.checkbox_CheckedChanged);
            // 
            // buttonAddBlankGroups
            // 
            this.buttonAddBlankGroups.Location = new Point(404, 16);
            this.buttonAddBlankGroups.Margin = new Padding(2);
            this.buttonAddBlankGroups.Name = "buttonAddBlankGroups";
            this.buttonAddBlankGroups.Size = new Size(75, 21);
            this.buttonAddBlankGroups.TabIndex = 31;
            this.buttonAddBlankGroups.Text = "Add";
            this.buttonAddBlankGroups.UseVisualStyleBackColor = true;
            this.buttonAddBlankGroups.Click += new EventHandler(this.buttonAddBlankGroups_Click);
            // 
            // labelSamplesPerBlank
            // 
            this.labelSamplesPerBlank.Location = new Point(149, 21);
            this.labelSamplesPerBlank.Margin = new Padding(2, 0, 2, 0);
            this.labelSamplesPerBlank.Name = "labelSamplesPerBlank";
            this.labelSamplesPerBlank.Size = new Size(112, 18);
            this.labelSamplesPerBlank.TabIndex = 30;
            this.labelSamplesPerBlank.Text = "Samples Per Blank";
            this.labelSamplesPerBlank.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // labelNumOfBlankGrps
            // 
            this.labelNumOfBlankGrps.Location = new Point(14, 21);
            this.labelNumOfBlankGrps.Margin = new Padding(2, 0, 2, 0);
            this.labelNumOfBlankGrps.Name = "labelNumOfBlankGrps";
            this.labelNumOfBlankGrps.Size = new Size(130, 18);
            this.labelNumOfBlankGrps.TabIndex = 29;
            this.labelNumOfBlankGrps.Text = "Number of Blank Groups";
            this.labelNumOfBlankGrps.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // groupBoxDelays
            // 
            this.groupBoxDelays.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxDelays.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.groupBoxDelays.Controls.Add(this.DelayBetweenEachExpUnits_CmboBox);
            this.groupBoxDelays.Controls.Add(this.DelayBeforeFirstExpUnits_CmboBox);
            this.groupBoxDelays.Controls.Add(this.DelayBetweenEachExp_TxtBox);
            this.groupBoxDelays.Controls.Add(this.DelayBeforeFirstExp_TxtBox);
            this.groupBoxDelays.Controls.Add(this.DelayBetweenEachExp_Lbl);
            this.groupBoxDelays.Controls.Add(this.DelayBeforeFirstExp_Lbl);
            this.groupBoxDelays.Location = new Point(14, 97);
            this.groupBoxDelays.Margin = new Padding(2);
            this.groupBoxDelays.Name = "groupBoxDelays";
            this.groupBoxDelays.Padding = new Padding(2);
            this.groupBoxDelays.Size = new Size(465, 52);
            this.groupBoxDelays.TabIndex = 28;
            this.groupBoxDelays.TabStop = false;
            this.groupBoxDelays.Text = "Delays";
            // 
            // DelayBetweenEachExpUnits_CmboBox
            // 
            this.DelayBetweenEachExpUnits_CmboBox.FormattingEnabled = true;
            this.DelayBetweenEachExpUnits_CmboBox.Items.AddRange(new object[] { "secs", "mins", "hours" });
            this.DelayBetweenEachExpUnits_CmboBox.Location = new Point(412, 20);
            this.DelayBetweenEachExpUnits_CmboBox.Name = "DelayBetweenEachExpUnits_CmboBox";
            this.DelayBetweenEachExpUnits_CmboBox.Size = new Size(46, 21);
            this.DelayBetweenEachExpUnits_CmboBox.TabIndex = 35;
            this.DelayBetweenEachExpUnits_CmboBox.Text = "secs";
            this.DelayBetweenEachExpUnits_CmboBox.SelectedIndexChanged += new EventHandler(this.CmboBox_SelectedIndexChanged);
            // 
            // DelayBeforeFirstExpUnits_CmboBox
            // 
            this.DelayBeforeFirstExpUnits_CmboBox.FormattingEnabled = true;
            this.DelayBeforeFirstExpUnits_CmboBox.Items.AddRange(new object[] { "secs", "mins", "hours" });
            this.DelayBeforeFirstExpUnits_CmboBox.Location = new Point(160, 20);
            this.DelayBeforeFirstExpUnits_CmboBox.Name = "DelayBeforeFirstExpUnits_CmboBox";
            this.DelayBeforeFirstExpUnits_CmboBox.Size = new Size(46, 21);
            this.DelayBeforeFirstExpUnits_CmboBox.TabIndex = 34;
            this.DelayBeforeFirstExpUnits_CmboBox.Text = "secs";
            this.DelayBeforeFirstExpUnits_CmboBox.SelectedIndexChanged += new EventHandler(this.CmboBox_SelectedIndexChanged);
            // 
            // DelayBetweenEachExp_TxtBox
            // 
            this.DelayBetweenEachExp_TxtBox.Location = new Point(362, 20);
            this.DelayBetweenEachExp_TxtBox.Margin = new Padding(2);
            this.DelayBetweenEachExp_TxtBox.Name = "DelayBetweenEachExp_TxtBox";
            this.DelayBetweenEachExp_TxtBox.Size = new Size(46, 20);
            this.DelayBetweenEachExp_TxtBox.TabIndex = 33;
            this.DelayBetweenEachExp_TxtBox.Text = "0";
            this.DelayBetweenEachExp_TxtBox.TextChanged += new EventHandler(this.TxtBox_TextChanged);
            this.DelayBetweenEachExp_TxtBox.Validating += new CancelEventHandler(this.TxtBoxDelayTime_Validating);
            // 
            // DelayBeforeFirstExp_TxtBox
            // 
            this.DelayBeforeFirstExp_TxtBox.Location = new Point(110, 20);
            this.DelayBeforeFirstExp_TxtBox.Margin = new Padding(2);
            this.DelayBeforeFirstExp_TxtBox.Name = "DelayBeforeFirstExp_TxtBox";
            this.DelayBeforeFirstExp_TxtBox.Size = new Size(46, 20);
            this.DelayBeforeFirstExp_TxtBox.TabIndex = 32;
            this.DelayBeforeFirstExp_TxtBox.Text = "0";
            this.DelayBeforeFirstExp_TxtBox.TextChanged += new EventHandler(this.TxtBox_TextChanged);
            this.DelayBeforeFirstExp_TxtBox.Validating += new CancelEventHandler(this.TxtBoxDelayTime_Validating);
            // 
            // DelayBetweenEachExp_Lbl
            // 
            this.DelayBetweenEachExp_Lbl.Location = new Point(214, 20);
            this.DelayBetweenEachExp_Lbl.Margin = new Padding(2, 0, 2, 0);
            this.DelayBetweenEachExp_Lbl.Name = "DelayBetweenEachExp_Lbl";
            this.DelayBetweenEachExp_Lbl.Size = new Size(140, 18);
            this.DelayBetweenEachExp_Lbl.TabIndex = 31;
            this.DelayBetweenEachExp_Lbl.Text = "Between Each Experiment";
            this.DelayBetweenEachExp_Lbl.TextAlign = ContentAlignment.MiddleRight;
            // 
            // DelayBeforeFirstExp_Lbl
            // 
            this.DelayBeforeFirstExp_Lbl.Location = new Point(4, 20);
            this.DelayBeforeFirstExp_Lbl.Margin = new Padding(2, 0, 2, 0);
            this.DelayBeforeFirstExp_Lbl.Name = "DelayBeforeFirstExp_Lbl";
            this.DelayBeforeFirstExp_Lbl.Size = new Size(98, 18);
            this.DelayBeforeFirstExp_Lbl.TabIndex = 30;
            this.DelayBeforeFirstExp_Lbl.Text = "Before First Acq.";
            this.DelayBeforeFirstExp_Lbl.TextAlign = ContentAlignment.MiddleRight;
            // 
            // groupBoxManualSamplingCtrl
            // 
            this.groupBoxManualSamplingCtrl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBoxManualSamplingCtrl.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.groupBoxManualSamplingCtrl.Controls.Add(this.buttonClearBlankGroupsTable);
            this.groupBoxManualSamplingCtrl.Controls.Add(this.dataGridViewManual);
            this.groupBoxManualSamplingCtrl.Controls.Add(this.comboBoxDataStampFormat);
            this.groupBoxManualSamplingCtrl.Controls.Add(this.checkBoxUseDateTimeFile);
            this.groupBoxManualSamplingCtrl.Location = new Point(8, 176);
            this.groupBoxManualSamplingCtrl.Margin = new Padding(2);
            this.groupBoxManualSamplingCtrl.Name = "groupBoxManualSamplingCtrl";
            this.groupBoxManualSamplingCtrl.Padding = new Padding(2);
            this.groupBoxManualSamplingCtrl.Size = new Size(492, 297);
            this.groupBoxManualSamplingCtrl.TabIndex = 28;
            this.groupBoxManualSamplingCtrl.TabStop = false;
            this.groupBoxManualSamplingCtrl.Text = "Manual Sampling Control";
            // 
            // buttonClearBlankGroupsTable
            // 
            this.buttonClearBlankGroupsTable.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonClearBlankGroupsTable.Location = new Point(404, 18);
            this.buttonClearBlankGroupsTable.Margin = new Padding(2);
            this.buttonClearBlankGroupsTable.Name = "buttonClearBlankGroupsTable";
            this.buttonClearBlankGroupsTable.Size = new Size(75, 21);
            this.buttonClearBlankGroupsTable.TabIndex = 37;
            this.buttonClearBlankGroupsTable.Text = "Clear Table";
            this.buttonClearBlankGroupsTable.UseVisualStyleBackColor = true;
            this.buttonClearBlankGroupsTable.Click += new EventHandler(this.buttonClearBlankGroupsTable_Click);
            // 
            // dataGridViewManual
            // 
            this.dataGridViewManual.AllowUserToAddRows = false;
            this.dataGridViewManual.AllowUserToDeleteRows = false;
            this.dataGridViewManual.AllowUserToResizeRows = false;
            this.dataGridViewManual.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dataGridViewManual.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewManual.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewManual.Columns.AddRange(new DataGridViewColumn[] {
                this.UseBlankFile,
                this.SampleNum,
                this.SampleID,
                this.Repeats,
                this.BlankFile});
            this.dataGridViewManual.ContextMenuStrip = this.contextMenuStripManual;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dataGridViewManual.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewManual.Location = new Point(14, 44);
            this.dataGridViewManual.Margin = new Padding(2);
            this.dataGridViewManual.MultiSelect = false;
            this.dataGridViewManual.Name = "dataGridViewManual";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dataGridViewManual.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewManual.RowTemplate.Height = 24;
            this.dataGridViewManual.Size = new Size(465, 233);
            this.dataGridViewManual.TabIndex = 37;
            this.dataGridViewManual.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridViewManual_CellDoubleClick);
            this.dataGridViewManual.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dataGridViewManual_CellMouseDown);
            this.dataGridViewManual.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dataGridViewManual_EditingControlShowing);
            // 
            // UseBlankFile
            // 
            this.UseBlankFile.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.UseBlankFile.HeaderText = "Use Blank File";
            this.UseBlankFile.Name = "UseBlankFile";
            this.UseBlankFile.Width = 81;
            // 
            // SampleNum
            // 
            this.SampleNum.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.LightGray;
            this.SampleNum.DefaultCellStyle = dataGridViewCellStyle4;
            this.SampleNum.HeaderText = "Sample #";
            this.SampleNum.Name = "SampleNum";
            this.SampleNum.ReadOnly = true;
            this.SampleNum.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.SampleNum.Width = 58;
            // 
            // SampleID
            // 
            this.SampleID.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.SampleID.DefaultCellStyle = dataGridViewCellStyle5;
            this.SampleID.HeaderText = "Sample ID";
            this.SampleID.Name = "SampleID";
            this.SampleID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.SampleID.Width = 62;
            // 
            // Repeats
            // 
            this.Repeats.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.Repeats.DefaultCellStyle = dataGridViewCellStyle6;
            this.Repeats.HeaderText = "Repeats";
            this.Repeats.Name = "Repeats";
            this.Repeats.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.Repeats.Width = 53;
            // 
            // BlankFile
            // 
            this.BlankFile.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.BlankFile.DefaultCellStyle = dataGridViewCellStyle7;
            this.BlankFile.HeaderText = "Blank File";
            this.BlankFile.Name = "BlankFile";
            this.BlankFile.ReadOnly = true;
            this.BlankFile.Width = 78;
            // 
            // contextMenuStripManual
            // 
            this.contextMenuStripManual.Items.AddRange(new ToolStripItem[] {
                this.toolStripMenuItemAddBlankGroup,
                this.toolStripMenuItemInsertBlankGroup,
                this.toolStripMenuItemDeleteBlankGroup,
                this.toolStripSeparator,
                this.toolStripMenuItemAddSample,
                this.toolStripMenuItemInsertSample,
                this.toolStripMenuItemDeleteSample});
            this.contextMenuStripManual.Name = "contextMenuStrip1";
            this.contextMenuStripManual.Size = new Size(176, 142);
            this.contextMenuStripManual.Opening += new CancelEventHandler(this.contextMenuStripManual_Opening);
            this.contextMenuStripManual.ItemClicked += new ToolStripItemClickedEventHandler(this.contextMenuStripManual_ItemClicked);
            // 
            // toolStripMenuItemAddBlankGroup
            // 
            this.toolStripMenuItemAddBlankGroup.Name = "toolStripMenuItemAddBlankGroup";
            this.toolStripMenuItemAddBlankGroup.Size = new Size(175, 22);
            this.toolStripMenuItemAddBlankGroup.Text = "Add Blank Group";
            // 
            // toolStripMenuItemInsertBlankGroup
            // 
            this.toolStripMenuItemInsertBlankGroup.Name = "toolStripMenuItemInsertBlankGroup";
            this.toolStripMenuItemInsertBlankGroup.Size = new Size(175, 22);
            this.toolStripMenuItemInsertBlankGroup.Text = "Insert Blank Group";
            // 
            // toolStripMenuItemDeleteBlankGroup
            // 
            this.toolStripMenuItemDeleteBlankGroup.Name = "toolStripMenuItemDeleteBlankGroup";
            this.toolStripMenuItemDeleteBlankGroup.Size = new Size(175, 22);
            this.toolStripMenuItemDeleteBlankGroup.Text = "Delete Blank Group";
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new Size(172, 6);
            // 
            // toolStripMenuItemAddSample
            // 
            this.toolStripMenuItemAddSample.Name = "toolStripMenuItemAddSample";
            this.toolStripMenuItemAddSample.Size = new Size(175, 22);
            this.toolStripMenuItemAddSample.Text = "Add Sample";
            // 
            // toolStripMenuItemInsertSample
            // 
            this.toolStripMenuItemInsertSample.Name = "toolStripMenuItemInsertSample";
            this.toolStripMenuItemInsertSample.Size = new Size(175, 22);
            this.toolStripMenuItemInsertSample.Text = "Insert Sample";
            // 
            // toolStripMenuItemDeleteSample
            // 
            this.toolStripMenuItemDeleteSample.Name = "toolStripMenuItemDeleteSample";
            this.toolStripMenuItemDeleteSample.Size = new Size(175, 22);
            this.toolStripMenuItemDeleteSample.Text = "Delete Sample";
            // 
            // comboBoxDataStampFormat
            // 
            this.comboBoxDataStampFormat.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.comboBoxDataStampFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxDataStampFormat.FormattingEnabled = true;
            this.comboBoxDataStampFormat.Items.AddRange(new object[] {
                "YYYY-MM-DD-HH-MM-SS (Datastream)",
                "YYMMDD-HH-MM-SS"});
            this.comboBoxDataStampFormat.Location = new Point(183, 20);
            this.comboBoxDataStampFormat.Margin = new Padding(2);
            this.comboBoxDataStampFormat.Name = "comboBoxDataStampFormat";
            this.comboBoxDataStampFormat.Size = new Size(188, 21);
            this.comboBoxDataStampFormat.TabIndex = 36;
            this.comboBoxDataStampFormat.SelectedIndexChanged += new EventHandler(this.CmboBox_SelectedIndexChanged);
            // 
            // checkBoxUseDateTimeFile
            // 
            this.checkBoxUseDateTimeFile.AutoSize = true;
            this.checkBoxUseDateTimeFile.Location = new Point(26, 21);
            this.checkBoxUseDateTimeFile.Name = "checkBoxUseDateTimeFile";
            this.checkBoxUseDateTimeFile.Size = new Size(145, 17);
            this.checkBoxUseDateTimeFile.TabIndex = 35;
            this.checkBoxUseDateTimeFile.Text = "Use Date-Time File Prefix";
            this.checkBoxUseDateTimeFile.UseVisualStyleBackColor = true;
            this.checkBoxUseDateTimeFile.CheckedChanged += new EventHandler(this.checkBoxUseDateTimeFile_CheckedChanged);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // UserCtrlMethodSetupManual
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxManualSamplingCtrl);
            this.Controls.Add(this.groupBoxConfSampleTable);
            this.Margin = new Padding(2);
            this.Name = "UserCtrlMethodSetupManual";
            this.Size = new Size(507, 484);
            this.Load += new EventHandler(this.UserCtrlMethodSetupManual_Load);
            this.groupBoxConfSampleTable.ResumeLayout(false);
            this.groupBoxConfSampleTable.PerformLayout();
            ((ISupportInitialize)(this.RepeatsPerBlank_NumUpDown)).EndInit();
            ((ISupportInitialize)(this.SamplesPerBlank_NumUpDown)).EndInit();
            ((ISupportInitialize)(this.BlankGrps_NumUpDown)).EndInit();
            this.groupBoxDelays.ResumeLayout(false);
            this.groupBoxDelays.PerformLayout();
            this.groupBoxManualSamplingCtrl.ResumeLayout(false);
            this.groupBoxManualSamplingCtrl.PerformLayout();
            ((ISupportInitialize)(this.dataGridViewManual)).EndInit();
            this.contextMenuStripManual.ResumeLayout(false);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
