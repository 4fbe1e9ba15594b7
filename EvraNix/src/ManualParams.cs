/*
 * Keeps a manual experiment setup as an ordered list of blank groups, each owning sample groups,
 * and keeps that list in step with DataGridView rows as groups are added, inserted, deleted and
 * renumbered. The list order is the run order. A directly measured blank counts as one experiment,
 * and a sample group counts as one plus its repeat count. CalculateTotalExperiments caches that
 * total for GetRemainingExperimentsFromCurrentExp, so it must run again after groups change.
 * BuildSeqExpOpsManual turns the same walk into per-experiment step lists. The remaining methods
 * map a running experiment index to blank, sample and repeat indices, to a file prefix, or back
 * again.
 */
namespace EvraNix
{
    using System;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Runtime.ExceptionServices;
    using System.Security;

    using TalsaNix;
    using QuavaDex;
    using JYMIWRAPPERLib;
    using JYCONFIGBROWSERCOMPONENTLib;
    using BeltaDex;

    using Microsoft.Win32;

    [Serializable]
    public class ManualParams
    {
        [XmlElement("SingleCellKinetics")]
        public bool mbSingleCellKinetics;

        /// <summary>
        /// BuildSeqExpOpsManual adds a Delay step before the very first acquisition only when this
        /// mdValue is nonzero and no external trigger is used.
        /// </summary>
        [XmlElement("DelayBeforeFirstExp")]
        public DelayParams mDelayBeforeFirstExp;

        /// <summary>
        /// A nonzero mdValue adds a Delay step before the later acquisitions when no external
        /// trigger is used.
        /// </summary>
        [XmlElement("DelayBetweenEachExp")]
        public DelayParams mDelayBetweenEachExp;

        /// <summary>
        /// Counting, sequencing and index mapping all visit each blank first and then its samples,
        /// in this list order.
        /// </summary>
        public List<BlankGroup> BlankGroups;

        /// <summary>
        /// Set only by CalculateTotalExperiments. It keeps its old value until that method runs
        /// again after groups or repeat counts change.
        /// </summary>
        [XmlIgnore]
        public int mnTotalSamplesAndBlanksInExp;

        /// <summary>
        /// BuildSeqExpOpsManual rebuilds this from scratch, with one entry per measured blank and
        /// one per sample repeat. It is not written to XML.
        /// </summary>
        [XmlIgnore]
        public List<InfoBlankSampleManual> mlInfoBlankSampleManualTotal;

        public ManualParams()
        {
            this.mDelayBeforeFirstExp = new DelayParams();
            this.mDelayBetweenEachExp = new DelayParams();
            this.mbSingleCellKinetics = false;
            this.mnTotalSamplesAndBlanksInExp = 0;
            this.BlankGroups = new List<BlankGroup>();
            this.mlInfoBlankSampleManualTotal = new List<InfoBlankSampleManual>();
        }

        public void ClearBlankGroups()
        {
            this.BlankGroups.Clear();
        }

        /// <summary>
        /// Appends a new group and asks it to create its grid rows. The blank number is the 1-based
        /// position, so the third group gets 3. Returns the 0-based list index.
        /// </summary>
        public int AddBlankGroup(DataGridView dgv)
        {
            int nGroupIndex = 0;

            BlankGroup bg = new BlankGroup();

            this.BlankGroups.Add(bg);

            nGroupIndex = this.BlankGroups.IndexOf(bg);

            uint unBlankNum = (uint)(nGroupIndex + 1);

            // A failure while building grid rows is swallowed. The group stays in BlankGroups, so
            // the returned index still refers to it.
            try
            {
                bg.AddBlankGroup(dgv, nGroupIndex, unBlankNum);
            }
            catch (Exception e)
            {
                string sMsg = e.Message;
            }

            return nGroupIndex;
        }

        /// <summary>
        /// Forwards to the blank group at nBlankIndex. An index at or past Count returns with no
        /// effect, and a negative index throws inside the try and is swallowed.
        /// </summary>
        public void AddSampleGroup(DataGridView dgv, int nBlankIndex, int nSampleIndex, uint unSampleId, decimal dRepeatsPerSample)
        {
            if (this.BlankGroups.Count <= 0)
            {
                return;
            }

            if (nBlankIndex >= this.BlankGroups.Count)
            {
                return;
            }

            try
            {
                BlankGroup bg = this.BlankGroups[nBlankIndex];

                bg.AddSampleGroup(dgv, nSampleIndex, unSampleId, dRepeatsPerSample);
            }
            catch (Exception e)
            {
                string sMsg = e.Message;
            }
        }

        /// <summary>
        /// Inserts a new group at list position nGroupIndexBlank and lets it place its rows at
        /// nInsertionRow. A value equal to Count appends. Returns false on bad arguments or on any
        /// exception.
        /// </summary>
        public bool InsertBlankGroup(DataGridView dgv, int nInsertionRow, int nGroupIndexBlank)
        {
            if (nInsertionRow < 0)
            {
                return false;
            }

            if (nGroupIndexBlank < 0)
            {
                return false;
            }

            try
            {
                if (nGroupIndexBlank > this.BlankGroups.Count)
                {
                    return false;
                }

                BlankGroup bg = new BlankGroup();

                // The group enters the list before its rows are built, so if the grid call throws
                // it stays there while false is returned. Later groups keep their old numbers
                // until ReorganizeBlankSampleValues runs.
                this.BlankGroups.Insert(nGroupIndexBlank, bg);

                bg.InsertBlankGroup(dgv, nInsertionRow, nGroupIndexBlank, (uint)(nGroupIndexBlank + 1));
            }
            catch (Exception e)
            {
                string sMsg = e.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// No blank group is created here, so unlike InsertBlankGroup the blank index must be
        /// strictly below Count.
        /// </summary>
        public bool InsertSampleGroup(DataGridView dgv, int nInsertionRow, int nGroupIndexBlank, int nGroupIndexSample, decimal dRepeatsPerSample)
        {
            if (nInsertionRow < 0)
            {
                return false;
            }

            if (nGroupIndexBlank < 0)
            {
                return false;
            }

            if (nGroupIndexSample < 0)
            {
                return false;
            }

            try
            {
                if (nGroupIndexBlank >= this.BlankGroups.Count)
                {
                    return false;
                }

                BlankGroup bg = this.BlankGroups[nGroupIndexBlank];

                bg.InsertSampleGroup(dgv, nInsertionRow, nGroupIndexSample, dRepeatsPerSample);
            }
            catch (Exception e)
            {
                string sMsg = e.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Renumbers everything after edits. Each blank gets a 0-based position and a 1-based
        /// number. Each sample gets a 0-based position within its group and a 1-based number that
        /// keeps counting across groups. For groups holding 2 and 1 samples, the samples get
        /// numbers 1, 2, 3 at positions 0, 1, 0.
        /// </summary>
        public void ReorganizeBlankSampleValues(DataGridView dgv)
        {
            int nBlankCnt = 0;
            int nBlankNumber = 1;
            int nSampleNumber = 1;

            if (this.BlankGroups.Count <= 0)
            {
                return;
            }

            foreach (BlankGroup bg in this.BlankGroups)
            {
                bg.SetBlankValues(dgv, nBlankCnt, nBlankNumber);

                int nGroupSampleCount = 0;

                foreach (SampleGroup sg in bg.SampleGroups)
                {
                    sg.SetSampleValues(dgv, nBlankCnt, nGroupSampleCount, nSampleNumber);

                    nGroupSampleCount++;
                    nSampleNumber++;
                }

                nBlankCnt++;
                nBlankNumber++;
            }
        }

        /// <summary>
        /// Returns the grid row where a new blank group's rows go. When bRowAdded is true it is
        /// after the selected group's last row. Otherwise it is the selected group's blank row, so
        /// the new group lands before it. Returns -1 for null, for any other object type, or when a
        /// lookup throws.
        /// </summary>
        public int GetBlankRowForAddInsert(bool bRowAdded, object oGroupSelect)
        {
            int nInsPoint = -1;

            if (oGroupSelect == null)
            {
                return nInsPoint;
            }

            try
            {
                if (oGroupSelect is BlankGroup)
                {
                    BlankGroup bg = (BlankGroup)oGroupSelect;

                    // When the group has no samples, the blank's own row stands in for the last sample row.
                    int nCnt = bg.SampleGroups.Count;

                    nCnt = nCnt - 1;

                    nInsPoint = (nCnt >= 0) ? bg.SampleGroups[nCnt].mdgvrRow.Index : bg.mdgvrRow.Index;

                    // Example: a blank on row 4 with samples on rows 5 and 6 gives 7 when adding
                    // and 4 when inserting. With no samples, adding gives 5.
                    if (bRowAdded)
                    {
                        nInsPoint = nInsPoint + 1;
                    }
                    else
                    {
                        nInsPoint = bg.mdgvrRow.Index;
                    }
                }
                else if (oGroupSelect is SampleGroup)
                {
                    SampleGroup sg = (SampleGroup)oGroupSelect;

                    // A selected sample finds its owner through the Tag of the blank row it points
                    // to. A Tag that is not a BlankGroup makes the cast throw, and the result is
                    // -1.
                    DataGridViewRow dgvr = sg.mdgvrRowBlank;

                    BlankGroup bg = (BlankGroup)dgvr.Tag;

                    // Adding goes after the owner's last sample. If the owner has no samples,
                    // index -1 throws and the result is -1.
                    if (bRowAdded)
                    {
                        int nCnt = bg.SampleGroups.Count;

                        nCnt = nCnt - 1;

                        SampleGroup sgt = bg.SampleGroups[nCnt];

                        nInsPoint = sgt.mdgvrRow.Index;
                        nInsPoint = nInsPoint + 1;
                    }
                    else
                    {
                        nInsPoint = bg.mdgvrRow.Index;
                    }
                }
            }
            catch (Exception e)
            {
                string sMsg = e.Message;
                nInsPoint = -1;
            }

            return nInsPoint;
        }

        /// <summary>
        /// Returns the grid row for a new sample. With a blank selected it is the row just below
        /// the blank, whatever bRowAdded is, so the new sample becomes first in that group. With a
        /// sample selected it is that sample's row when inserting and the row after it when adding.
        /// Returns -1 on null, other types or exceptions.
        /// </summary>
        public int GetSampleRowForAddInsert(bool bRowAdded, object oGroupSelect)
        {
            int nInsPoint = -1;
            if (oGroupSelect == null)
            {
                return nInsPoint;
            }
            try
            {
                if (oGroupSelect is BlankGroup)
                {
                    BlankGroup bg = (BlankGroup)oGroupSelect;
                    nInsPoint = bg.mdgvrRow.Index;
                    nInsPoint = nInsPoint + 1;
                }
                else if (oGroupSelect is SampleGroup)
                {
                    SampleGroup sg = (SampleGroup)oGroupSelect;
                    DataGridViewRow dgvr = sg.mdgvrRowBlank;

                    BlankGroup bg = (BlankGroup)dgvr.Tag;

                    nInsPoint = sg.mdgvrRow.Index;

                    if (bRowAdded)
                    {
                        nInsPoint = nInsPoint + 1;
                    }
                }
            }
            catch (Exception e)
            {
                string sMsg = e.Message;
                nInsPoint = -1;
            }
            return nInsPoint;
        }

        /// <summary>
        /// Removes a whole blank group with its rows, or a single sample, from both the grid and
        /// BlankGroups. A null grid or an out-of-range blank index returns without change, and an
        /// out-of-range sample index throws and is swallowed. Remaining groups are not renumbered
        /// here.
        /// </summary>
        public void DeleteBlankOrSampleWithRows(DataGridView dgv, bool bDeleteBlank, int nInsertionPointBlank, int nInsertionPointSample)
        {
            try
            {
                if (dgv == null)
                {
                    return;
                }

                if (nInsertionPointBlank < 0)
                {
                    return;
                }

                if (nInsertionPointBlank >= this.BlankGroups.Count)
                {
                    return;
                }

                BlankGroup bg = this.BlankGroups[nInsertionPointBlank];

                if (bDeleteBlank)
                {
                    // Each removal uses the row's current Index, which the grid updates as earlier
                    // rows go. The sample list is cleared only after the loop, because changing a
                    // list while enumerating it throws.
                    foreach (SampleGroup sg in bg.SampleGroups)
                    {
                        dgv.Rows.RemoveAt(sg.mdgvrRow.Index);
                    }

                    bg.SampleGroups.Clear();
                    dgv.Rows.RemoveAt(bg.mdgvrRow.Index);
                    this.BlankGroups.Remove(bg);
                }
                else
                {
                    SampleGroup sg = bg.SampleGroups[nInsertionPointSample];

                    dgv.Rows.RemoveAt(sg.mdgvrRow.Index);
                    bg.SampleGroups.Remove(sg);
                }
            }
            catch (Exception e)
            {
                string sMsg = e.Message;
            }
        }

        /// <summary>
        /// Counts acquisitions in run order. A blank that is not replaced by a blank file counts
        /// one. Each sample group counts one plus its repeat count. Example: a measured blank with
        /// samples of 0 and 2 repeats gives 1 + 1 + 3 = 5.
        /// </summary>
        public void CalculateTotalExperiments()
        {
            int nTotalExps = 0;

            foreach (BlankGroup bg in this.BlankGroups)
            {
                if (!bg.mbUseBlankFile)
                {
                    nTotalExps++;
                }

                foreach (SampleGroup sg in bg.SampleGroups)
                {
                    //sample 
                    nTotalExps++;

                    //repeats
                    nTotalExps = nTotalExps + (int)sg.munSampleRepeatCount;
                }
            }

            this.mnTotalSamplesAndBlanksInExp = nTotalExps;
        }

        /// <summary>
        /// Builds mlInfoBlankSampleManualTotal in run order, each entry holding its steps:
        /// ChangeSamples when it heads a prompt group, an optional Delay, then the acquisition.
        /// Without an external trigger, entries register with a head entry through AddPrompt until
        /// the returned value reaches nExpSamplePromptMax. With an external trigger, no prompts,
        /// ChangeSamples or Delay steps are added. Returns false after an error box if anything
        /// throws.
        /// </summary>
        public bool BuildSeqExpOpsManual(ElnoNia oAlratoAquSampleQ, bool bHasSampleChanger, int nExpSamplePromptMax)
        {
            // With nStartExp at 0, the nLoopCnt checks below admit every experiment.
            int nStartExp = 0;
            bool bRetVal = false;

            try
            {
                bool bIsExternalTrigger = oAlratoAquSampleQ.mSettingsScan.mbExternalTriggerEnable;
                bool bSingle_cell = oAlratoAquSampleQ.mManualParams.mbSingleCellKinetics;

                InfoBlankSampleManual mInfoBS_PromptLast = null;

                if (this.mlInfoBlankSampleManualTotal == null)
                {
                    this.mlInfoBlankSampleManualTotal = new List<InfoBlankSampleManual>();
                }

				// Cleared so that a repeated call rebuilds the list instead of appending to it.
				this.mlInfoBlankSampleManualTotal.Clear ();

                int nLoopCnt = 0;

                bool bFirstExp = true;

                foreach (BlankGroup bg in this.BlankGroups)
                {
                    int nTmpNumPrompts = 0;

                    //calc info blank if applicable
                    if (!bg.mbUseBlankFile)
                    {
                        if (nLoopCnt >= nStartExp)
                        {
                            InfoBlankSampleManual mInfoBlank = new InfoBlankSampleManual(bg);

                            this.mlInfoBlankSampleManualTotal.Add(mInfoBlank);

                            if (bIsExternalTrigger)
                            {
                                mInfoBlank.mlPromptInfoBlankSampleManual = null;
                            }
                            else
                            {
                                // The first entry after the head was cleared becomes the new head
                                // and registers itself as its own first prompt.
                                if (mInfoBS_PromptLast == null)
                                {
                                    mInfoBS_PromptLast = mInfoBlank;
                                }

                                nTmpNumPrompts = mInfoBS_PromptLast.AddPrompt(mInfoBlank);
                            }

                            if (mInfoBS_PromptLast == mInfoBlank)
                            {
                                mInfoBlank.mlManualSequences.Add(ManualSequence.ChangeSamples);
                            }

                            // The first group's measured blank, at nLoopCnt 0, gets the
                            // before-first delay when it is nonzero. If that delay is zero, a
                            // nonzero between-experiments delay is used instead.
                            if ((nLoopCnt == 0) && (!bIsExternalTrigger) && (bFirstExp != false) && (oAlratoAquSampleQ.mManualParams.mDelayBeforeFirstExp.mdValue != 0.0))
                            {
                                mInfoBlank.mlManualSequences.Add(ManualSequence.Delay);
                            }
                            else if (!bIsExternalTrigger)
                            {
                                if (oAlratoAquSampleQ.mManualParams.mDelayBetweenEachExp.mdValue != 0.0)
                                {
                                    mInfoBlank.mlManualSequences.Add(ManualSequence.Delay);
                                }
                            }

                            mInfoBlank.mlManualSequences.Add(ManualSequence.AcquisitionBlank);

                            mInfoBlank.mbIncrementSamplePosition = true;
                        }
                    }

                    // This advances once per blank group even when a blank file replaces the
                    // measurement. So with a blank file, the first group's first sample sees
                    // nLoopCnt 1, which the first-experiment check below depends on.
                    nLoopCnt++;

                    // When the value returned for this blank reaches the limit, clearing the head
                    // makes the next entry start a new prompt group. For a blank-file group,
                    // nTmpNumPrompts is still 0 here.
                    if (nTmpNumPrompts >= nExpSamplePromptMax)
                    {
                        mInfoBS_PromptLast = null;
                    }

                    foreach (SampleGroup sg in bg.SampleGroups)
                    {
                        int nRepeats = (int)sg.munSampleRepeatCount;
                        bool bPromptLastSet = false;

                        nTmpNumPrompts = 0;

                        // Runs nRepeats + 1 times, for the sample itself plus its repeats. A
                        // repeat count of 2 yields 3 entries.
                        for (int nRepeatCnt = 0; nRepeatCnt <= nRepeats; nRepeatCnt++)
                        {
                            if (nLoopCnt >= nStartExp)
                            {
                                InfoBlankSampleManual mInfoSample = new InfoBlankSampleManual(sg, nRepeats);

                                this.mlInfoBlankSampleManualTotal.Add(mInfoSample);

                                if (bIsExternalTrigger)
                                {
                                    mInfoSample.mlPromptInfoBlankSampleManual = null;
                                }
                                else
                                {
                                    // Only the first entry of a sample group joins a prompt group,
                                    // so its repeats share that prompt. nTmpNumPrompts keeps the
                                    // returned value for the limit check on every repeat.
                                    if (!bPromptLastSet)
                                    {
                                        //set mInfoBS_PromptLast as the first of any series of samples and their repeats as well as after blanks
                                        if (mInfoBS_PromptLast == null)
                                        {
                                            mInfoBS_PromptLast = mInfoSample;
                                        }

                                        nTmpNumPrompts = mInfoBS_PromptLast.AddPrompt(mInfoSample);
                                        bPromptLastSet = true;
                                    }
                                }

                                if (mInfoBS_PromptLast == mInfoSample)
                                {
                                    mInfoSample.mlManualSequences.Add(ManualSequence.ChangeSamples);
                                }

                                // By now nLoopCnt is at least 1, so this branch is taken only when
                                // a blank-file group's sample has nLoopCnt 1, which is the first
                                // sample of the first group. In that case a zero before-first
                                // delay adds nothing, with no fallback to the between delay. Every
                                // other sample gets the between-experiments delay when it is
                                // nonzero.
                                if (((bg.mbUseBlankFile == false) && (nLoopCnt == 0)) || ((bg.mbUseBlankFile == true) && (nLoopCnt == 1)))
                                {
                                    if (!bIsExternalTrigger)
                                    {
                                        if (bFirstExp)
                                        {
                                            if (oAlratoAquSampleQ.mManualParams.mDelayBeforeFirstExp.mdValue != 0.0)
                                            {
                                                mInfoSample.mlManualSequences.Add(ManualSequence.Delay);
                                            }
                                        }
                                    }
                                }
                                else if (!bIsExternalTrigger)
                                {
                                    if (oAlratoAquSampleQ.mManualParams.mDelayBetweenEachExp.mdValue != 0.0)
                                    {
                                        mInfoSample.mlManualSequences.Add(ManualSequence.Delay);
                                    }
                                }

                                mInfoSample.mlManualSequences.Add(ManualSequence.AcquisitionSample);

                                if (nTmpNumPrompts >= nExpSamplePromptMax)
                                {
                                    mInfoBS_PromptLast = null;
                                }

                                // Only the first entry of a sample group sets
                                // mbIncrementSamplePosition. Its repeats leave the flag as
                                // constructed.
                                if (nRepeatCnt == 0)
                                {
                                    mInfoSample.mbIncrementSamplePosition = true;
                                }
                            }

                            nLoopCnt++;
                        }
                    }
                }

                bRetVal = true;
            }
            catch (Exception e)
            {
                // Entries added before the failure stay in mlInfoBlankSampleManualTotal.
                string sMsg = string.Format("Error building list of Manual Experiment Sequences:{0}{0}Exception:{0}{1}", Environment.NewLine, e.Message);
                MessageBox.Show(sMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                bRetVal = false;
            }

            return bRetVal;
        }

        /// <summary>
        /// Relies on the cached total from CalculateTotalExperiments. A total of 5 with nCurrentExp
        /// 2 gives 3.
        /// </summary>
        public void GetRemainingExperimentsFromCurrentExp(int nCurrentExp, out int nRemainingExp)
        {
            nRemainingExp = this.mnTotalSamplesAndBlanksInExp - nCurrentExp;
        }

        /// <summary>
        /// Maps a 0-based experiment index to its place. A measured blank takes one slot, and a
        /// sample group takes slots from start to start plus its repeat count. Returns false when
        /// there are no groups or the index is past the last slot, leaving nBlank 0 and nSample and
        /// nRepeat -1. For a blank, nSample and nRepeat stay -1.
        /// </summary>
        public bool GetBlankSampleIndicesFromCurrentExp(int nCurrentExp, out int nBlank, out int nSample, out int nRepeat, out bool bExpIsBlank)
        {
            int nExpCntStart = 0;
            bool bRetVal = false;

            nBlank = 0;
            nSample = -1;
            nRepeat = -1;
            bExpIsBlank = false;

            if (this.BlankGroups == null)
            {
                return bRetVal;
            }

            if (this.BlankGroups.Count <= 0)
            {
                return bRetVal;
            }

            foreach (BlankGroup bg in this.BlankGroups)
            {
                if (!bg.mbUseBlankFile)
                {
                    if (nCurrentExp == nExpCntStart)
                    {
                        nBlank = bg.mnBlankIndex;
                        bExpIsBlank = true;
                        bRetVal = true;
                        break;
                    }

                    nExpCntStart++;
                }

                foreach (SampleGroup sg in bg.SampleGroups)
                {
                    int nRepsTmt = (int)sg.munSampleRepeatCount;

                    // Example: a blank at slot 0, a sample with 0 repeats at slot 1, and one with
                    // 2 repeats at slots 2 to 4. Index 3 skips the first two and matches the third
                    // because 2 + 2 >= 3, giving repeat 3 - 2 = 1.
                    if (nExpCntStart + nRepsTmt >= nCurrentExp)
                    {
                        nBlank = bg.mnBlankIndex;
                        nSample = sg.mnSampleIndex;
                        // Repeat 0 is the sample's own first measurement.
                        nRepeat = nCurrentExp - nExpCntStart;
                        bRetVal = true;
                        break;
                    }
                    else
                    {
                        nExpCntStart = nExpCntStart + nRepsTmt;
                        nExpCntStart++;
                    }
                }

                if (bRetVal)
                {
                    break;
                }
            }

            return bRetVal;
        }

        /// <summary>
        /// Builds a file-name prefix from the blank's msSampleNum, then the sample's msSampleNum
        /// and msSampleID, then R and the repeat number. The R part is added only when the sample
        /// has repeats and nRepeat is above -1, so repeat 0 still yields R0.
        /// </summary>
        public string GetExpFilePrefixFromIndices(int nBlank, int nSampleCycle, int nRepeat)
        {
            string sRetVal = "";

            System.Text.StringBuilder sbTmp = new System.Text.StringBuilder();

            try
            {
                // Out-of-range indices give a placeholder instead, such as B6---- for nBlank 5. A
                // negative index throws and is caught.
                if (nBlank >= this.BlankGroups.Count)
                {
                    sbTmp.AppendFormat("B{0}", nBlank + 1);
                    sbTmp.Append("----");
                    sRetVal = sbTmp.ToString();
                    return sRetVal;
                }

                BlankGroup bg = this.BlankGroups[nBlank];

                sbTmp.AppendFormat("{0}", bg.msSampleNum);

                if (nSampleCycle < 0)
                {
                    sRetVal = sbTmp.ToString();
                    return sRetVal;
                }

                // A sample index past the group's samples appends S with its 1-based number
                // followed by ----.
                if (nSampleCycle >= bg.SampleGroups.Count)
                {
                    sbTmp.AppendFormat("S{0}", nSampleCycle + 1);
                    sbTmp.Append("----");
                    sRetVal = sbTmp.ToString();
                    return sRetVal;
                }

                SampleGroup sg = bg.SampleGroups[nSampleCycle];

                sbTmp.AppendFormat("{0}{1}", sg.msSampleNum, sg.msSampleID);

                if (sg.munSampleRepeatCount > 0)
                {
                    if (nRepeat > -1)
                    {
                        sbTmp.AppendFormat("R{0}", nRepeat);
                    }
                }
            }
            catch (Exception e)
            {
                // Whatever text was built before the exception is kept, followed by ERROR.
                string sMsg = e.Message;
                sbTmp.Append("ERROR");
            }

            sRetVal = sbTmp.ToString();

            return sRetVal;
        }

        /// <summary>
        /// Works as the 1-based inverse of GetBlankSampleIndicesFromCurrentExp. nBlank is the
        /// 1-based blank number. nSampleCycle is -1 for the blank itself, or the 1-based sample
        /// count running across all groups. nRepeat is added to the sample's first slot. When
        /// nothing matches, the result is one past the last experiment.
        /// </summary>
        public int GetResumeExpIndexFromIndices(int nBlank, int nSampleCycle, int nRepeat)
        {
            int nRetVal = 1;
            int nExpCntStart = 1;
            int nSampleGroupCnt = 0;

            foreach (BlankGroup bg in this.BlankGroups)
            {
                if (!bg.mbUseBlankFile)
                {
                    // A blank replaced by a blank file has no slot, so it can never be matched and
                    // does not advance the count.
                    if ((nBlank == bg.mnBlankIndex + 1) && (nSampleCycle == -1))
                    {
                        nRetVal = nExpCntStart;
                        return nRetVal;
                    }

                    nExpCntStart++;
                }

                foreach (SampleGroup sg in bg.SampleGroups)
                {
                    nSampleGroupCnt++;

                    // Example: a blank at 1, a sample with 0 repeats at 2, and one with 2 repeats
                    // at 3 to 5. nBlank 1, nSampleCycle 2 and nRepeat 1 return 3 + 1 = 4, which
                    // matches 0-based index 3 in the forward mapping.
                    if ((nBlank == sg.mnBlankIndex + 1) && (nSampleGroupCnt == nSampleCycle))
                    {
                        nExpCntStart = nExpCntStart + nRepeat;
                        nRetVal = nExpCntStart;
                        return nRetVal;
                    }
                    else
                    {
                        nExpCntStart = nExpCntStart + (int)sg.munSampleRepeatCount;
                        nExpCntStart++;
                    }
                }
            }

            nRetVal = nExpCntStart;

            return nRetVal;
        }
    }
}
