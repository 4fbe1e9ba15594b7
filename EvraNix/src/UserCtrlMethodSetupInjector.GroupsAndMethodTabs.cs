/*
 * Handles the injector groups grid and the method tab grids of the injector setup control. The
 * add, insert and delete buttons read counts from the numeric up-downs, detach the groups grid's
 * cell handlers, and call InjectorParams to put BlankGroup and SampleGroup rows into
 * dataGridViewInjectorGrps. They then renumber with ReorganizeBlankSampleValues and refresh the
 * vial check and description before restoring the handlers. Each group row carries its group
 * object in Tag, and each group keeps its own row in mdgvrRow, so grid and model are walked
 * together. The method tab grids get three rows each from InjectorMethods, and their speed cells
 * turn into pump-speed combo boxes when clicked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace EvraNix
{
    public partial class UserCtrlMethodSetupInjector : System.Windows.Forms.UserControl
    {
        #region User Interface Setup

        #region Injector Grps Tab Methods

        /// <summary>
        /// Appends BlankGrps_NumUpDown blank groups to the end of the grid, each followed by
        /// SamplesPerBlank_NumUpDown sample groups that each get RepeatsPerSample_NumUpDown
        /// repeats. A blank count of zero adds samples only, to the selected blank, instead.
        /// </summary>
        private void buttonAddBlankGroups_Click(object sender, EventArgs e)
        {
            // The changed flag is raised only once the initial load has completed, so filling the
            // control during load does not mark it as edited.
            if (this.mbUserCtrlInitLoadComplete)
            {
                this.mbUserCtrlChanged = true;
            }

            decimal dBlankGroups = this.BlankGrps_NumUpDown.Value;
            decimal dSamplesPerBlank = this.SamplesPerBlank_NumUpDown.Value;
            // Zero blank groups means adding samples to an existing blank. The sender is passed on
            // so HandleZeroBlankGrpAddInsert can tell Add mode from Insert mode.
            if (dBlankGroups == (decimal)0)
            {
                HandleZeroBlankGrpAddInsert(sender);
                return;
            }
            decimal dRepeatsPerSample = this.RepeatsPerSample_NumUpDown.Value;

            // The cell handlers are detached while rows are created in code and reattached after
            // the try block, so the bulk edit does not run the per-cell value, mouse and
            // validation logic.
            this.dataGridViewInjectorGrps.CellValueChanged -= new DataGridViewCellEventHandler(dataGridViewInjectorGrps_CellValueChanged);
            this.dataGridViewInjectorGrps.CellMouseUp -= new DataGridViewCellMouseEventHandler(dataGridViewInjectorGrps_CellMouseUp);
            this.dataGridViewInjectorGrps.CellValidating -= new DataGridViewCellValidatingEventHandler(dataGridViewInjectorGrps_CellValidating);

            InjectorParams injectorParams = this.mAlratoAquSampleQ.mInjectorParams;
            try
            {
                // nInsertionRow is replaced by the row each AddBlankGroup returns. The two
                // insertion points are never reset between blanks: with 2 blanks of 3 samples, the
                // sample calls get blank points 0 to 5 and sample points 1 to 6.
                int nInsertionRow = 0;
                int nInsertionPointBlank = 0;
                int nInsertionPointSample = 1;
                for (decimal dnBlankGrps = 1; dnBlankGrps <= dBlankGroups; dnBlankGrps++)
                {
                    try
                    {
                        // If AddBlankGroup throws, the message is only kept in a local, and the
                        // samples of this pass still go in with the previous nInsertionRow.
                        nInsertionRow = injectorParams.AddBlankGroup(this.dataGridViewInjectorGrps);
                    }
                    catch (Exception e1)
                    {
                        String s1 = e1.Message;
                    }
                    // The loops count in decimal to match the up-down values. A samples-per-blank
                    // of 0 adds blank groups with no samples.
                    for (decimal dnSampleGrps = 1; dnSampleGrps <= dSamplesPerBlank; dnSampleGrps++)
                    {
                        try
                        {
                            injectorParams.AddSampleGroup(this.dataGridViewInjectorGrps, nInsertionRow, nInsertionPointBlank, (uint)nInsertionPointSample, dRepeatsPerSample);
                            // Both points advance only after a successful AddSampleGroup, so a
                            // failed sample does not leave a gap in the numbering passed on.
                            nInsertionPointBlank++;
                            nInsertionPointSample++;
                        }
                        catch (Exception e1)
                        {
                            String s1 = e1.Message;
                        }
                    }
                }

                // Renumbering runs once after all groups exist. It is followed by the
                // vial-capacity check and the tray description refresh.
                injectorParams.ReorganizeBlankSampleValues(this.dataGridViewInjectorGrps);

                this.ReorganizeAfterBlankSampleCountChanged();
            }
            catch (Exception se)
            {
                String sex = se.Message;
            }

            // Clearing the current cell leaves no row selected, so a following Insert or Delete
            // asks for a new selection.
            this.dataGridViewInjectorGrps.CurrentCell = null;

            this.dataGridViewInjectorGrps.CellValueChanged += new DataGridViewCellEventHandler(dataGridViewInjectorGrps_CellValueChanged);
            this.dataGridViewInjectorGrps.CellMouseUp += new DataGridViewCellMouseEventHandler(dataGridViewInjectorGrps_CellMouseUp);
            this.dataGridViewInjectorGrps.CellValidating += new DataGridViewCellValidatingEventHandler(dataGridViewInjectorGrps_CellValidating);
        }

        /// <summary>
        /// Deletes the selected row's group. A blank row takes all its samples with it. A sample
        /// row is removed alone, unless it was the last sample of its blank, in which case the
        /// blank goes too.
        /// </summary>
        private void buttonDeleteBlankGroup_Click(object sender, EventArgs e)
        {
            // An empty grid returns before the changed flag is touched.
            if (dataGridViewInjectorGrps.Rows.Count <= 0)
            {
                return;
            }

            if (this.mbUserCtrlInitLoadComplete)
            {
                this.mbUserCtrlChanged = true;
            }

            DataGridViewRow dgvr = dataGridViewInjectorGrps.CurrentRow;
            if (dgvr == null)
            {
                MessageBox.Show("Please select the item (Blank or Sample) to be deleted.", "Make Selection");
                return;
            }

            try
            {
                InjectorParams injectorParams = this.mAlratoAquSampleQ.mInjectorParams;
                Object dgvrTag = dgvr.Tag;
                // The exact-type test keys on what the row's Tag holds. A null Tag throws from
                // GetType, and the outer catch absorbs it, so nothing is deleted.
                if (dgvrTag.GetType() == typeof(BlankGroup))
                {
                    BlankGroup blankGroup = (BlankGroup)dgvrTag;
                    // The sample rows are removed before the blank's own row, and the blank is
                    // then dropped from BlankGroups, which also drops its SampleGroups with it.
                    foreach (SampleGroup sampleGroup in blankGroup.SampleGroups)
                    {
                        this.dataGridViewInjectorGrps.Rows.Remove(sampleGroup.mdgvrRow);
                    }
                    this.dataGridViewInjectorGrps.Rows.Remove(blankGroup.mdgvrRow);
                    injectorParams.BlankGroups.Remove(blankGroup);
                }
                else if (dgvrTag.GetType() == typeof(SampleGroup))
                {
                    SampleGroup sampleGroup = (SampleGroup)dgvrTag;
                    // mnBlankIndex is used as a position in BlankGroups, so it must match the
                    // blank's current place in that list.
                    int nBlankIndex = sampleGroup.mnBlankIndex;
                    this.dataGridViewInjectorGrps.Rows.Remove(sampleGroup.mdgvrRow);
                    BlankGroup blankGroup = injectorParams.BlankGroups[nBlankIndex];
                    blankGroup.SampleGroups.Remove(sampleGroup);
                    // A blank whose last sample was just removed is deleted as well, so no blank
                    // stays without samples through this path.
                    if (blankGroup.SampleGroups.Count <= 0)
                    {
                        this.dataGridViewInjectorGrps.Rows.Remove(blankGroup.mdgvrRow);
                        injectorParams.BlankGroups.Remove(blankGroup);
                    }
                }
                else
                {
                    // A Tag of any other type returns without renumbering, though the changed flag
                    // has already been set.
                    return;
                }

                injectorParams.ReorganizeBlankSampleValues(this.dataGridViewInjectorGrps);

                this.ReorganizeAfterBlankSampleCountChanged();
            }
            catch (Exception se)
            {
                String sex = se.Message;
            }
        }

        /// <summary>
        /// Inserts blank groups at the selected row. It falls back to Add when the grid is empty,
        /// and to sample-only insertion when the blank count is zero.
        /// </summary>
        private void buttonInsertBlankGroups_Click(object sender, EventArgs e)
        {
            if (this.mbUserCtrlInitLoadComplete)
            {
                this.mbUserCtrlChanged = true;
            }

            decimal dBlankGroups = this.BlankGrps_NumUpDown.Value;
            if (dBlankGroups == (decimal)0)
            {
                this.HandleZeroBlankGrpAddInsert(sender);
                return;
            }
 
            // With no rows there is nothing to insert before, so the Add handler builds the
            // groups. dBlankGroups is non-zero here, so Add will not loop back to the zero-count
            // path.
            if (dataGridViewInjectorGrps.Rows.Count == 0)
            {
                this.buttonAddBlankGroups_Click(sender, e);
                return;
            }

            DataGridViewRow dgvr = dataGridViewInjectorGrps.CurrentRow;
            if (dgvr == null)
            {
                MessageBox.Show("Please select where you would like the Group(s) to be inserted.", "Select Insertion Point");
                return;
            }

            // The insertion row starts at the selected row. A sample selection moves it below to
            // the parent blank's row, so new blanks are placed at a blank boundary rather than
            // inside a blank's samples.
            int nInsertionRow = dgvr.Index;
            decimal dSamplesPerBlank = this.SamplesPerBlank_NumUpDown.Value;
            decimal dRepeatsPerSample = this.RepeatsPerSample_NumUpDown.Value;

            this.dataGridViewInjectorGrps.CellValueChanged -= new DataGridViewCellEventHandler(dataGridViewInjectorGrps_CellValueChanged);
            this.dataGridViewInjectorGrps.CellMouseUp -= new DataGridViewCellMouseEventHandler(dataGridViewInjectorGrps_CellMouseUp);
            this.dataGridViewInjectorGrps.CellValidating -= new DataGridViewCellValidatingEventHandler(dataGridViewInjectorGrps_CellValidating);

            try
            {
                int nInsertionPointBlank = 0;
                int nInsertionPointSample = 0;

                Object dgvrTag = dgvr.Tag;
                // The blank and sample insertion points come from the selected group. If the Tag
                // is neither type, both stay 0 and the current row index is used as is.
                if (dgvrTag is BlankGroup)
                {
                    BlankGroup bg = (BlankGroup)dataGridViewInjectorGrps.CurrentRow.Tag;
                    bg.GetCurrentInsertionPoint(out nInsertionPointBlank, out nInsertionPointSample);
                }
                else if (dgvrTag is SampleGroup)
                {
                    SampleGroup sg = (SampleGroup)dataGridViewInjectorGrps.CurrentRow.Tag;
                    sg.GetCurrentInsertionPoint(out nInsertionPointBlank, out nInsertionPointSample);

                    DataGridViewRow dgvrBlank = sg.GetBlankDataGridViewRow();
                    nInsertionRow = dgvrBlank.Index;
                }

                // InsertBlankGroups already renumbers and refreshes at its end, and the two calls
                // after it repeat that over the final grid.
                InsertBlankGroups(nInsertionRow, nInsertionPointBlank, dBlankGroups, dSamplesPerBlank, dRepeatsPerSample);

                InjectorParams injectorParams = this.mAlratoAquSampleQ.mInjectorParams;
                injectorParams.ReorganizeBlankSampleValues(this.dataGridViewInjectorGrps);

                this.ReorganizeAfterBlankSampleCountChanged();
            }
            catch (Exception se)
            {
                String sex = se.Message;
            }

            this.dataGridViewInjectorGrps.CurrentCell = null;

            this.dataGridViewInjectorGrps.CellValueChanged += new DataGridViewCellEventHandler(dataGridViewInjectorGrps_CellValueChanged);
            this.dataGridViewInjectorGrps.CellMouseUp += new DataGridViewCellMouseEventHandler(dataGridViewInjectorGrps_CellMouseUp);
            this.dataGridViewInjectorGrps.CellValidating += new DataGridViewCellValidatingEventHandler(dataGridViewInjectorGrps_CellValidating);
        }

        /// <summary>
        /// Adds or inserts SamplesPerBlank_NumUpDown sample groups under an existing blank when the
        /// blank count is zero. Add mode, chosen when the sender is the Add button, appends after
        /// the chosen blank's last sample. Insert mode places them at the selection.
        /// </summary>
        private void HandleZeroBlankGrpAddInsert(object sender)
        {
            bool bSamplesAdd = false;
            String sMode = "Insert";
            String sMessage = "";
            if (sender == this.buttonAddBlankGroups)
            {
                sMode = "Add";
                bSamplesAdd = true;
            }

            InjectorParams injectorParams = this.mAlratoAquSampleQ.mInjectorParams;
            // Samples need a parent blank, so with no blank groups the user is told to create one
            // and nothing changes.
            if ((injectorParams.BlankGroups == null)
                    || (injectorParams.BlankGroups.Count == 0))
            {
                sMessage = String.Format("Can not {0} samples with out an existing Blank Group.{1}",
                    sMode, Environment.NewLine);
                sMessage += "Please Add/Insert a Blank Group.";
                MessageBox.Show(sMessage, "No Blank Groups");
                return;
            }

            // This check runs before the handlers are detached, so returning here leaves them
            // attached.
            if (dataGridViewInjectorGrps.CurrentRow == null)
            {
                sMessage = String.Format("Please select where you would like the Samples(s) to be {0}ed.", sMode);
                MessageBox.Show(sMessage, "Select Insertion Point");
                return;
            }

            decimal dSamplesPerBlank = this.SamplesPerBlank_NumUpDown.Value;
            decimal dRepeatsPerSample = this.RepeatsPerSample_NumUpDown.Value;
            int nInsertionRow = dataGridViewInjectorGrps.CurrentRow.Index;

            this.dataGridViewInjectorGrps.CellValueChanged -= new DataGridViewCellEventHandler(dataGridViewInjectorGrps_CellValueChanged);
            this.dataGridViewInjectorGrps.CellMouseUp -= new DataGridViewCellMouseEventHandler(dataGridViewInjectorGrps_CellMouseUp);
            this.dataGridViewInjectorGrps.CellValidating -= new DataGridViewCellValidatingEventHandler(dataGridViewInjectorGrps_CellValidating);

            try
            {
                int nInsertionPointBlank = 0;
                int nInsertionPointSample = 0;

                // Each branch turns the selected row into a grid row plus a blank and sample
                // position for InsertSampleGroup.
                Object dgvrTag = dataGridViewInjectorGrps.CurrentRow.Tag;
                if (dgvrTag is BlankGroup)
                {
                    BlankGroup bg = (BlankGroup)dataGridViewInjectorGrps.CurrentRow.Tag;
                    bg.GetCurrentInsertionPoint(out nInsertionPointBlank, out nInsertionPointSample);
                    // Add mode on a blank row targets the row after that blank's last sample, with
                    // the sample index one past that sample's mnSampleIndex. A blank with no
                    // samples makes the Count - 1 index throw, which the outer catch absorbs.
                    if (bSamplesAdd)
                    {
                        SampleGroup sg = bg.SampleGroups[bg.SampleGroups.Count - 1];
                        sg.GetCurrentInsertionPoint(out nInsertionPointBlank, out nInsertionPointSample);
                        nInsertionRow = sg.mdgvrRow.Index;
                        nInsertionRow++;
                        nInsertionPointSample = sg.mnSampleIndex;
                        nInsertionPointSample++;
                    }
                    else
                    {
                        // Insert mode on a blank row puts the new samples directly under the blank
                        // row, at the sample point the blank reports.
                        nInsertionRow++;
                    }
                }
                else if (dgvrTag is SampleGroup)
                {
                    SampleGroup sg = (SampleGroup)dataGridViewInjectorGrps.CurrentRow.Tag;
                    sg.GetCurrentInsertionPoint(out nInsertionPointBlank, out nInsertionPointSample);
                    // Add mode on a sample row looks up the parent blank through the blank point
                    // the sample reports, then appends after that blank's last sample. For
                    // example, with the last sample at row 7 and mnSampleIndex 3, inserting starts
                    // at row 8 with sample index 4.
                    if (bSamplesAdd)
                    {
                        BlankGroup blank = injectorParams.BlankGroups[nInsertionPointBlank];
                        sg = blank.SampleGroups[blank.SampleGroups.Count - 1];
                        sg.GetCurrentInsertionPoint(out nInsertionPointBlank, out nInsertionPointSample);
                        nInsertionRow = sg.mdgvrRow.Index;
                        nInsertionRow++;
                        nInsertionPointSample = sg.mnSampleIndex;
                        nInsertionPointSample++;
                    }
                };
 
                // Each pass moves to the next grid row even when the insert fails, but the sample
                // index advances only on success. Two samples from row 8 and index 4 go to rows 8
                // and 9 with indexes 4 and 5.
                for (decimal dnSampleGrps = 1; dnSampleGrps <= dSamplesPerBlank; dnSampleGrps++)
                {
                    try
                    {
                        injectorParams.InsertSampleGroup(this.dataGridViewInjectorGrps, nInsertionRow, nInsertionPointBlank, nInsertionPointSample, dRepeatsPerSample);
                        nInsertionPointSample++;
                    }
                    catch (Exception e1)
                    {
                        String s1 = e1.Message;
                    }
                    nInsertionRow++;
                }

                injectorParams.ReorganizeBlankSampleValues(this.dataGridViewInjectorGrps);

                this.ReorganizeAfterBlankSampleCountChanged();
            }
            catch (Exception se)
            {
                String sex = se.Message;
            }

            this.dataGridViewInjectorGrps.CurrentCell = null;

            this.dataGridViewInjectorGrps.CellValueChanged += new DataGridViewCellEventHandler(dataGridViewInjectorGrps_CellValueChanged);
            this.dataGridViewInjectorGrps.CellMouseUp += new DataGridViewCellMouseEventHandler(dataGridViewInjectorGrps_CellMouseUp);
            this.dataGridViewInjectorGrps.CellValidating += new DataGridViewCellValidatingEventHandler(dataGridViewInjectorGrps_CellValidating);
        }

        /// <summary>
        /// Inserts dBlankGrps blank groups starting at nInsertionRow, each directly followed by
        /// dSamplesPerBlank sample groups. It finishes by renumbering and refreshing the vial check
        /// and description.
        /// </summary>
        private void InsertBlankGroups(int nInsertionRow, int nInsertionPointBlank, 
                                       decimal dBlankGrps,
                                       decimal dSamplesPerBlank,
                                       decimal dRepeatsPerSample)
        {
            InjectorParams injectorParams = this.mAlratoAquSampleQ.mInjectorParams;
            for (decimal dnBlankGrps = 1; dnBlankGrps <= dBlankGrps; dnBlankGrps++)
            {
                try
                {
                    // For example, starting at row 4 with blank point 1, 2 blanks and 2 samples
                    // put blank rows at 4 and 7 with points 1 and 2, and sample rows at 5, 6, 8
                    // and 9 with indexes 0 and 1 under each blank.
                    injectorParams.InsertBlankGroup(this.dataGridViewInjectorGrps,
                        nInsertionRow, nInsertionPointBlank);
                    nInsertionRow++;
                    // Sample indexes restart at 0 for each new blank and advance only on a
                    // successful insert. The row advances on every pass.
                    int nSampleCount = 0;
                    for (decimal dnSampleGrps = 1; dnSampleGrps <= dSamplesPerBlank; dnSampleGrps++)
                    {
                        try
                        {
                            injectorParams.InsertSampleGroup(this.dataGridViewInjectorGrps, 
                                nInsertionRow, nInsertionPointBlank, nSampleCount, dRepeatsPerSample);
                            nSampleCount++;
                        }
                        catch (Exception e1)
                        {
                            String s1 = e1.Message;
                        }
                        nInsertionRow++;
                    }
                    // The blank point and row advance only when InsertBlankGroup succeeds. A
                    // failed blank skips its samples and the next blank tries the same position.
                    nInsertionPointBlank++;
                }
                catch (Exception e1)
                {
                    String s1 = e1.Message;
                }
            }

            injectorParams.ReorganizeBlankSampleValues(this.dataGridViewInjectorGrps);

            this.ReorganizeAfterBlankSampleCountChanged();
        }

        /// <summary>
        /// Inserts dSamplesToInsert sample groups under one blank at consecutive rows. The row
        /// advances on every pass, the sample index only on success, and failures are swallowed per
        /// sample.
        /// </summary>
        private void InsertSampleGroup(int nInsertionRow, int nInsertionPointBlank,
                                       int nInsertionPointSample,
                                       decimal dSamplesToInsert, decimal dRepeatsPerSample)
        {
            InjectorParams injectorParams = this.mAlratoAquSampleQ.mInjectorParams;
            try
            {
                for (decimal dnSampleGrps = 1; dnSampleGrps <= dSamplesToInsert; dnSampleGrps++)
                {
                    try
                    {
                        injectorParams.InsertSampleGroup(this.dataGridViewInjectorGrps,
                            nInsertionRow, nInsertionPointBlank, nInsertionPointSample, dRepeatsPerSample);
                        nInsertionPointSample++;
                    }
                    catch (Exception e1)
                    {
                        String s1 = e1.Message;
                    }
                    nInsertionRow++;
                }
                nInsertionPointBlank++;
            }
            catch (Exception e1)
            {
                String s1 = e1.Message;
            }
        }

        /// <summary>
        /// Runs after any change to the number of groups. The capacity check's boolean result is
        /// not used here; the check's own label and flag updates are what matter.
        /// </summary>
        private void ReorganizeAfterBlankSampleCountChanged()
        {
            this.CheckSamplesExceedMaxForVial();
            this.SetTrayVialsGroupDescription();
        }

        /// <summary>
        /// Counts the grid rows against twice the selected tray's vial count, shows the excess in
        /// labelMaxSamplesPerVialsExceeded, and stores and returns whether the limit was exceeded.
        /// </summary>
        private bool CheckSamplesExceedMaxForVial()
        {
            Object sot = cbSampleTrays.SelectedItem;
            // A selected item that is not an InjectorSampleTrayConfig returns false without
            // updating the label or the stored flag, so both keep their previous state.
            if (sot.GetType() != typeof(InjectorSampleTrayConfig))
            {
                return false;
            }
            InjectorSampleTrayConfig ist = (InjectorSampleTrayConfig)sot;
            UInt32 unCount = 0;
            foreach (DataGridViewRow dgvr in this.dataGridViewInjectorGrps.Rows)
            {
                // A row whose ColIndicateUse cell is a check box is counted only when unchecked,
                // so a null value counts too. A row with any other cell type is always counted.
                Object cell = dgvr.Cells[(int)InjectorGroupGridColumns.ColIndicateUse];
                if (cell is DataGridViewCheckBoxCell)
                {
                    DataGridViewCheckBoxCell selectCell =
                        (DataGridViewCheckBoxCell)dgvr.Cells[(int)InjectorGroupGridColumns.ColIndicateUse];
                    if (!Convert.ToBoolean(selectCell.Value))
                    {
                        unCount++;
                    }
                }
                else
                {
                    unCount++;
                }
            }

            String sLabelMaxSamplesPerVialsExceeded;
            // For example, a 48-vial tray allows 96. 100 counted rows give "4 More Samples Than
            // Vials", and a difference of 1 drops the plural "s".
            UInt32 unMaxAllowedSamples = ist.munTrayVialCount * 2;
            if (unCount > unMaxAllowedSamples)
            {
                UInt32 unDiff = (unCount - unMaxAllowedSamples);
                sLabelMaxSamplesPerVialsExceeded = String.Format("{0} More Sample{1} Than Vials", (UInt32)(unDiff), (unDiff == 1 ? "" : "s"));
                this.labelMaxSamplesPerVialsExceeded.Text = sLabelMaxSamplesPerVialsExceeded;
                // The flag lives on this.mInjectorParams, not on
                // mAlratoAquSampleQ.mInjectorParams, which the grid edits use.
                this.mInjectorParams.mbMaxSamplesPerVialsExceeded = true;
            }
            else
            {
                this.mInjectorParams.mbMaxSamplesPerVialsExceeded = false;
            }
            // The label text is rewritten only when the limit is exceeded, and the label is hidden
            // otherwise, so stale text is never shown.
            this.labelMaxSamplesPerVialsExceeded.Visible = this.mInjectorParams.mbMaxSamplesPerVialsExceeded;
            
            return this.mInjectorParams.mbMaxSamplesPerVialsExceeded;
        }

        /// <summary>
        /// When true, forces the date-time file check box on and the stamp format to index 0, and
        /// locks both. When false, it only unlocks them and leaves their values as they are.
        /// </summary>
        public void SetUsingAqualogDataStream(bool bUsingAqualogDataStream)
        {
            if (bUsingAqualogDataStream)
            {
                this.checkBoxUseDateTimeFile.Checked = true;
                this.checkBoxUseDateTimeFile.Enabled = false;
                this.comboBoxDataStampFormat.SelectedIndex = 0;
                this.comboBoxDataStampFormat.Enabled = false;
            }
            else
            {
                this.checkBoxUseDateTimeFile.Enabled = true;
                this.comboBoxDataStampFormat.Enabled = true;
            }
        }


        /// <summary>
        /// Ctrl+V in the Sample ID column pastes one clipboard line per sample of the selected
        /// row's blank, after the user confirms. All other keys and columns are ignored.
        /// </summary>
        private void dataGridViewInjectorGrps_KeyDown(object sender, KeyEventArgs e)
        {
            if (!e.Control || e.KeyCode != Keys.V)
            {
                return;
            }

            if ((this.dataGridViewInjectorGrps.CurrentCell == null)
                    || (this.dataGridViewInjectorGrps.CurrentCell.ColumnIndex != (int)InjectorGroupGridColumns.ColSampleID))
            {
                return;
            }

            DialogResult dr = MessageBox.Show("Do you want to paste ALL the Sample IDs for this Blank from the Clipboard?",
                "Paste Sample IDs?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dr == DialogResult.No)
            {
                return;
            }

            try
            {
                DataGridViewRow dgvr = this.dataGridViewInjectorGrps.CurrentRow;
                if (dgvr == null)
                {
                    return;
                }
                object dgvrTag = dgvr.Tag;
                InjectorParams injectorParams = this.mAlratoAquSampleQ.mInjectorParams;
                if (injectorParams == null)
                {
                    return;
                }
                // The target blank is the selected blank itself, or, for a sample row, the entry
                // of BlankGroups at the sample's mnBlankIndex.
                BlankGroup bg = null;
                if (dgvrTag.GetType() == typeof(BlankGroup))
                {
                    bg = (BlankGroup)dgvrTag;
                }
                else if (dgvrTag.GetType() == typeof(SampleGroup))
                {
                    SampleGroup sg = (SampleGroup)dgvrTag;
                    bg = injectorParams.BlankGroups[sg.mnBlankIndex];
                }
                if (bg == null)
                {
                    return;
                }
                if (bg.SampleGroups.Count <= 0)
                {
                    return;
                }
                int nSampleCount = bg.SampleGroups.Count;

                String sData = System.Windows.Forms.Clipboard.GetData(DataFormats.Text).ToString();
                if ((sData == null) || (sData.Length <= 0))
                {
                    return;
                }
                // Windows line breaks are reduced to "\n" before splitting, so "\r" does not end
                // up inside the IDs.
                sData = sData.Replace("\r\n", "\n");
                String[] sLines = sData.Split(new char[] { '\n' });
                if ((sLines == null) || (sLines.Length == 0))
                {
                    return;
                }
                List<String> lsLines = new List<string>(sLines);
                // Trailing empty lines from a final newline are dropped. "A\nB\n\n" splits into
                // "A", "B", "", "" and leaves "A", "B". Empty lines in the middle stay and are
                // rejected below.
                do
                {
                    if (lsLines[lsLines.Count - 1].Length == 0)
                    {
                        lsLines.RemoveAt(lsLines.Count - 1);
                    }
                } while (lsLines[lsLines.Count - 1].Length == 0);
                // The paste is all or nothing: the line count must equal the blank's sample count
                // exactly, or nothing is written.
                if (lsLines.Count != nSampleCount)
                {
                    String sMessage = "ERROR: The number of Clipboard lines ";
                    sMessage += String.Format("({0}){1}does not equal the required number ({2}){1}",
                        lsLines.Count, Environment.NewLine, nSampleCount);
                    sMessage += "of Sample IDs for this Blank.";
                    MessageBox.Show(sMessage, "Mismatch with Clipboard and Sample IDs", 
                        MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                if (lsLines.Contains(""))
                {
                    MessageBox.Show("ERROR: The Clipboard contains empty or blank Sample ID Names", 
                        "Invalid Sample ID Name", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                // This assumes the blank's samples occupy the rows directly below its row, in the
                // same order as SampleGroups. Line n goes to both SampleGroups[n] and the grid row
                // n + 1 below the blank.
                int nStartRow = bg.mdgvrRow.Index + 1;
                for (int no = 0; no < nSampleCount; no++)
                {
                    DataGridViewRow dr1 = this.dataGridViewInjectorGrps.Rows[no + nStartRow];
                    String sID = lsLines[no];
                    bg.SampleGroups[no].msSampleID = String.Copy(sID);
                    dr1.Cells[(int)InjectorGroupGridColumns.ColSampleID].Value = String.Copy(sID);
                }
                // Set directly because this path only runs from a user key press.
                this.mbUserCtrlChanged = true;
            }
            catch (Exception es)
            {
                String s = es.Message;
            }
        }
        #endregion

        #region Method Tab Methods

   		/// <summary>
   		/// mlPumpSpeeds, "1" to "7", later becomes the data source of the speed combo boxes. Both
   		/// method grids share the same click, leave and validation handlers.
   		/// </summary>
   		private void PageSetup_Method()
		{
			try
			{
                this.mlPumpSpeeds = new List<string>() { "1", "2", "3", "4", "5", "6", "7" };
                this.dataGridViewMethodBlank.CellClick += new DataGridViewCellEventHandler(dataGridView_CellClick);
                this.dataGridViewMethodBlank.CellLeave += new DataGridViewCellEventHandler(dataGridView_CellLeave);
                this.dataGridViewMethodBlank.CellValidating += new DataGridViewCellValidatingEventHandler(dataGridView_CellValidating);

                this.dataGridViewMethodSample.CellClick += new DataGridViewCellEventHandler(dataGridView_CellClick);
                this.dataGridViewMethodSample.CellLeave += new DataGridViewCellEventHandler(dataGridView_CellLeave);
                this.dataGridViewMethodSample.CellValidating += new DataGridViewCellValidatingEventHandler(dataGridView_CellValidating);
			}
			catch (Exception e)
			{
				string sErr = e.Message;
			}
		}

        private void ClearControlsForNewSampleQFileMethod()
        {
        }

        /// <summary>
        /// Loads the method settings of this.mInjectorParams into the method tab controls and
        /// rebuilds both method grids. Handlers are detached throughout so the loading does not
        /// fire them.
        /// </summary>
        private void SetControlsForNewSampleQFileMethod()
        {
            try
            {
                if (this.mInjectorParams == null)
                {
                    return;
                }
                InjectorConfig injectorConfig = this.mInjectorParams.mInjectorConfig;
                InjectorMethods injectorMethods = this.mInjectorParams.mInjectorMethods;

                this.dataGridViewMethodBlank.CellClick -= new DataGridViewCellEventHandler(dataGridView_CellClick);
                this.dataGridViewMethodBlank.CellLeave -= new DataGridViewCellEventHandler(dataGridView_CellLeave);
                this.dataGridViewMethodBlank.CellValidating -= new DataGridViewCellValidatingEventHandler(dataGridView_CellValidating);

                this.dataGridViewMethodSample.CellClick -= new DataGridViewCellEventHandler(dataGridView_CellClick);
                this.dataGridViewMethodSample.CellLeave -= new DataGridViewCellEventHandler(dataGridView_CellLeave);
                this.dataGridViewMethodSample.CellValidating -= new DataGridViewCellValidatingEventHandler(dataGridView_CellValidating);
                // The wash count handler is detached too, since setting numUpDownWashCount.Value
                // below would otherwise raise it.
                this.numUpDownWashCount.ValueChanged -= new EventHandler(numUpDownWashCount_ValueChanged);

                Boolean bUseAutoCenterFlowCell = injectorMethods.mbUseAutoCenterFlowCell;
                this.checkBoxAutoCenterFlowCell.Checked = bUseAutoCenterFlowCell;
                // The flush-first box is editable only when auto-centering of the flow cell is
                // off.
                this.txtBoxFlushBufferFirst.Enabled = !bUseAutoCenterFlowCell;
                
                this.txtBoxFlushBufferFirst.Text = (injectorMethods.muFlushBufferFirst).ToString();
                this.txtBoxFlushBufferRepeat.Text = (injectorMethods.muFlushBufferRepeat).ToString();
                this.txtBoxFlushBufferEnd.Text = (injectorMethods.muFlushBufferEnd).ToString();

                this.numUpDownWashCount.Value = (decimal)injectorMethods.muWashCount;

                // All three air-gap radios are cleared first. Only one is checked for a matching
                // type, so any other AirGapType leaves none checked.
                this.radioButtonAirGapBefore.Checked = false;
                this.radioButtonAirGapAfter.Checked = false;
                this.radioButtonAirGapBeforeAndAfter.Checked = false;
                AirGapType agt = injectorMethods.meAirGapType;
                if (injectorMethods.meAirGapType == AirGapType.BeforeAndAfter)
                {
                    this.radioButtonAirGapBeforeAndAfter.Checked = true;
                }
                else if (injectorMethods.meAirGapType == AirGapType.Before)
                {
                    this.radioButtonAirGapBefore.Checked = true;
                }
                else if (injectorMethods.meAirGapType == AirGapType.After)
                {
                    this.radioButtonAirGapAfter.Checked = true;
                }

                this.PageSetup_MethodGrids();

                this.dataGridViewMethodBlank.CellClick += new DataGridViewCellEventHandler(dataGridView_CellClick);
                this.dataGridViewMethodBlank.CellLeave += new DataGridViewCellEventHandler(dataGridView_CellLeave);
                this.dataGridViewMethodBlank.CellValidating += new DataGridViewCellValidatingEventHandler(dataGridView_CellValidating);

                this.dataGridViewMethodSample.CellClick += new DataGridViewCellEventHandler(dataGridView_CellClick);
                this.dataGridViewMethodSample.CellLeave += new DataGridViewCellEventHandler(dataGridView_CellLeave);
                this.dataGridViewMethodSample.CellValidating += new DataGridViewCellValidatingEventHandler(dataGridView_CellValidating);
                this.numUpDownWashCount.ValueChanged += new EventHandler(numUpDownWashCount_ValueChanged);
            }
            catch (Exception e)
            {
                string s1 = e.Message;
            }
        }

        /// <summary>
        /// Clears and refills both method grids. The blank grid gets Wash, Air Gap and Blank rows,
        /// the sample grid gets Wash, Air Gap and Sample rows, each bound to its
        /// InjectorMethodAction.
        /// </summary>
        private void PageSetup_MethodGrids()
        {
            try
            {
                InjectorMethodAction injectorMethodAction = null;
                InjectorVolumeConfig injectorVolumeConfig = this.mInjectorParams.mInjectorConfig.mInjectorVolumeConfig;
                InjectorMethods injectorMethods = this.mInjectorParams.mInjectorMethods;

                this.dataGridViewMethodBlank.Rows.Clear();
                dataGridViewMethodSample.Rows.Clear();

                bool bBlankGrid = true;
                bool bPumpSpeed = false;

                injectorMethodAction = injectorMethods.mMethodBlankWash;
                if (injectorMethods.mMethodBlankWash.muVolume == 0)
                {
                    bPumpSpeed = true;
                }
                // Only the Air Gap rows pass bRowRequired as false and so keep a use check box.
                // Wash and Blank or Sample rows are always in use.
                AddDataGridViewMethodRow(bBlankGrid, true, "Wash", injectorMethodAction);

                injectorMethodAction = injectorMethods.mMethodBlankAirGap;
                AddDataGridViewMethodRow(bBlankGrid, false, "Air Gap", injectorMethodAction);

                injectorMethodAction = injectorMethods.mMethodBlank;
                AddDataGridViewMethodRow(bBlankGrid, true, "Blank", injectorMethodAction);

                bBlankGrid = false;
                injectorMethodAction = injectorMethods.mMethodSampleWash;
                if (injectorMethods.mMethodSampleWash.muVolume == 0)
                {
                    bPumpSpeed = true;
                }
                AddDataGridViewMethodRow(bBlankGrid, true, "Wash", injectorMethodAction);

                injectorMethodAction = injectorMethods.mMethodSampleAirGap;
                AddDataGridViewMethodRow(bBlankGrid, false, "Air Gap", injectorMethodAction);

                injectorMethodAction = injectorMethods.mMethodSample;
                AddDataGridViewMethodRow(bBlankGrid, true, "Sample", injectorMethodAction);

                // If either wash action has a volume of 0, the wash count handler runs once after
                // both grids are built. It is called with null sender and arguments.
                if (bPumpSpeed)
                {
                    this.numUpDownWashCount_ValueChanged(null, null);
                }
            }
            catch (Exception e)
            {
                string s1 = e.Message;
            }
        }

        /// <summary>
        /// Adds one row to the blank or sample method grid, with the action in the row's Tag.
        /// Columns are: 0 use, 1 function name, 2 volume, 3 aspirate speed, 4 dispense speed.
        /// </summary>
        private void AddDataGridViewMethodRow(bool bBlankGrid, bool bRowRequired, string sRowFunction, 
                    InjectorMethodAction oMethAction)
        {
            if (oMethAction == null)
            {
                return;
            }

            Boolean bMethodUse = oMethAction.mbUseMethod;
            EvraNix.InjectorMethod injMethod = oMethAction.meMethodType;
            UInt32 uVolume = oMethAction.muVolume;
            UInt32 uAspirateSpeed = oMethAction.muSpeedAspirate;
            UInt32 uDispenseSpeed = oMethAction.muSpeedDispense;

            DataGridViewTextBoxCell cell1 = null;
            try
            {
                DataGridView dgv = null;
                if (bBlankGrid)
                {
                    dgv = this.dataGridViewMethodBlank;
                }
                else
                {
                    dgv = this.dataGridViewMethodSample;
                }
                Int32 nRowCount = dgv.Rows.Count;
                // Rows[nRowCount] is the row just added only when the grid has no new-row
                // placeholder after it.
                dgv.Rows.Add();
               DataGridViewRow dgvr = dgv.Rows[nRowCount];
                dgvr.Tag = oMethAction;
                // A required row swaps its check box for an empty, read-only text cell, so it
                // cannot be switched off.
                if (bRowRequired)    // No Indicate Use
                {
                    cell1 = new DataGridViewTextBoxCell();
                    dgvr.Cells[0] = cell1;
                    dgvr.Cells[0].Value = "";
                    // The Tag false marks a replacement cell. ChangeCellToComboBox returns when a
                    // cell's Tag is set, so these cells never become speed combo boxes.
                    dgvr.Cells[0].Tag = false;
                    dgvr.Cells[0].ReadOnly = true;
                }
                else if (bMethodUse)
                {
                    dgvr.Cells[0].Value = true;
                }
                else
                {
                   dgvr.Cells[0].Value = false;
                }
                dgvr.Cells[1].Value = sRowFunction;
                dgvr.Cells[1].ReadOnly = true;
                // A zero volume shows as an empty grey read-only cell. A non-zero Wash volume is
                // shown but also locked grey, while other volumes stay editable.
                if (uVolume != 0)
                {
                    dgvr.Cells[2].Value = uVolume.ToString();
                    if (oMethAction.MethodType == EvraNix.InjectorMethod.Wash)
                    {
                        dgvr.Cells[2].ReadOnly = true;
                        dgvr.Cells[2].Style.BackColor = Color.LightGray;
                    }
                }
                else
                {
                    cell1 = new DataGridViewTextBoxCell();
                    dgvr.Cells[2] = cell1;
                    dgvr.Cells[2].Value = "";
                    dgvr.Cells[2].Tag = false;
                    dgvr.Cells[2].ReadOnly = true;
                    dgvr.Cells[2].Style.BackColor = Color.LightGray;
                }
                // Non-zero speeds are shown on a pale goldenrod background as editable cells, and
                // a click turns them into combo boxes. A zero speed becomes an empty grey
                // read-only cell.
                if (uAspirateSpeed != 0)
                {
                    dgvr.Cells[3].Value = uAspirateSpeed.ToString();
                    dgvr.Cells[3].Style.BackColor = Color.PaleGoldenrod;
                }
                else
                {
                    cell1 = new DataGridViewTextBoxCell();
                    dgvr.Cells[3] = cell1;
                    dgvr.Cells[3].Value = "";
                    dgvr.Cells[3].Tag = false;
                    dgvr.Cells[3].ReadOnly = true;
                    dgvr.Cells[3].Style.BackColor = Color.LightGray;
                }
                if (uDispenseSpeed != 0)
                {
                    dgvr.Cells[4].Value = uDispenseSpeed.ToString();
                    dgvr.Cells[4].Style.BackColor = Color.PaleGoldenrod;
                }
                else
                {
                    cell1 = new DataGridViewTextBoxCell();
                    dgvr.Cells[4] = cell1;
                    dgvr.Cells[4].Value = "";
                    dgvr.Cells[4].Tag = false;
                    dgvr.Cells[4].ReadOnly = true;
                    dgvr.Cells[4].Style.BackColor = Color.LightGray;
                }
            }
            catch (Exception e2)
            {
                string s1 = e2.Message;
            }
        }

        /// <summary>
        /// Clicking an aspirate (3) or dispense (4) speed cell in a data row that holds a value
        /// queues its conversion to a pump-speed combo box.
        /// </summary>
        private void dataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (sender.GetType() != typeof(DataGridView))
            {
                return;
            }

            if (((e.ColumnIndex == 3) || (e.ColumnIndex == 4)) && (e.RowIndex >= 0))
            {
                DataGridView dataGridView = (DataGridView)sender;
                DataGridViewCell currentCell = dataGridView.CurrentCell;
                String sCurVal = (String)currentCell.Value;
                // Empty speed cells, which AddDataGridViewMethodRow creates for zero speeds, are
                // left alone.
                if (sCurVal == null || sCurVal.Length < 1)
                {
                    return;
                }

                // Only text box cells are converted, so once a cell is a combo box, further clicks
                // do nothing.
                if (currentCell.GetType() == typeof(DataGridViewTextBoxCell))
                {
                    MethodInvoker mi = delegate
                    {
                        this.ChangeCellToComboBox(dataGridView, e.RowIndex, e.ColumnIndex);
                        return;
                    };
                    // BeginInvoke queues the cell replacement to run after the click handling
                    // returns, rather than swapping the cell inside its own click event.
                    this.BeginInvoke(mi);
                }
            }
        }

        /// <summary>
        /// Replaces a speed cell with a combo box bound to mlPumpSpeeds and keeps its current value
        /// when that value is in the list. It marshals itself onto the control's thread first if
        /// needed.
        /// </summary>
        public void ChangeCellToComboBox(DataGridView dataGridView, int nRow, int nColumn)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker mi = delegate
                {
                    this.ChangeCellToComboBox(dataGridView, nRow, nColumn);
                };
                this.Invoke(mi);
                return;
            }

            String s1 = "Warning: Changing this Syringe speed may cause unintended ";
            s1 += "consequences. Please be sure the speed requires to be changed.";
            // The warning appears on every call, before the Tag check, even when the cell is not
            // converted.
            MessageBox.Show(s1, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            DataGridViewCell dataGridViewCell = dataGridView.CurrentCell;
            // The Tag and current text are read from the grid's CurrentCell, while the replacement
            // goes to nColumn and nRow. A cell tagged by AddDataGridViewMethodRow returns here.
            if (dataGridViewCell.Tag != null)
            {
                return;
            }

            String sCurVal = (String)dataGridViewCell.EditedFormattedValue;
            DataGridViewComboBoxCell ddlPumpSpeed = new DataGridViewComboBoxCell();
            ddlPumpSpeed.Style.BackColor = Color.PaleGoldenrod;
            ddlPumpSpeed.DataSource = this.mlPumpSpeeds;
            dataGridView[nColumn, nRow] = ddlPumpSpeed;

            // The old text is kept only if IndexOf finds it among the combo items. For example,
            // "4" is selected, while a value outside "1" to "7" leaves the combo box without a
            // value.
            Int32 nCurIndex = ddlPumpSpeed.Items.IndexOf(sCurVal);
            if (nCurIndex >= 0)
            {
                ddlPumpSpeed.Value = sCurVal;
            }
        }

        #endregion

        #endregion
    }
}
