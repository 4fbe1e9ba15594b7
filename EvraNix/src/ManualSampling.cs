using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;


namespace EvraNix
{
    /// <summary>
    /// /The Manual Sampling settings
    /// </summary>
    /// 
    [Serializable]
    public class ManualSampling
    {
        [XmlElement("SingleCellKinetics")]
        public bool mbSingleCellKinetics;
        [XmlElement("DelayBeforeFirstExp")]
        public DelayParams mDelayBeforeFirstExp;
        [XmlElement("DelayBetweenEachExp")]
        public DelayParams mDelayBetweenEachExp;

        //BlankGroups: A list of BlankGroup objects containing SampleGroups
        public List<BlankGroup> BlankGroups;

        /// <summary>
        /// Constructor
        /// </summary>
        public ManualSampling()
        {
            mbSingleCellKinetics = false;
            mDelayBeforeFirstExp = new DelayParams();
            mDelayBetweenEachExp = new DelayParams();
            BlankGroups = new List<BlankGroup>();
        }

        /// <summary>
        /// Clear the Manual Groups...
        /// </summary>
        public void
        ClearBlankGroups()
        {
            BlankGroups.Clear();
        }

        /// <summary>
        /// Add a Blank Group
        /// </summary>
        /// <returns>int</returns>
        public int
        AddBlankGroup(DataGridView dgv)
        {
            //Zero-based
            int nBlankGroupIndex = 0;

            BlankGroup blankGroup = new BlankGroup();
            BlankGroups.Add(blankGroup);

            // The new group is always last, so its index is Count-1 and its id is one more. For
            // example, the fourth group gets index 3 and the label B4.
            nBlankGroupIndex = BlankGroups.IndexOf(blankGroup);
            uint unIdBlank = ((uint)(nBlankGroupIndex + 1));

            // Grid errors are swallowed, and the group stays in the list even if its row was not
            // added.
            try
            {
                blankGroup.AddBlankGroup(dgv, nBlankGroupIndex, unIdBlank);
            }
            catch (Exception ex)
            {
                string error = ex.Message;
            }

            return nBlankGroupIndex;
        }

        /// <summary>
        /// Add a Sample Group...
        /// </summary>
        public void
        AddSampleGroup(DataGridView dgv, 
                       int nBlankIndex, int nSampleIndex, uint unSampleId, decimal dRepeatsPerSample)
        {
            try
            {
                // A blank index at or past Count is ignored silently. A negative index throws, and
                // the catch below swallows it.
                if ((BlankGroups.Count > 0) && (nBlankIndex < BlankGroups.Count))
                {
                    BlankGroup bg = BlankGroups[nBlankIndex];
                    bg.AddSampleGroup(dgv, nSampleIndex, unSampleId, dRepeatsPerSample);
                }
            }
            catch (Exception ex)
            {
                string error = ex.Message;
            }
            return;
        }


        /// <summary>
        /// Insert a Blank Group...
        /// </summary>
        /// <returns>bool</returns>
        public bool
        InsertBlankGroup(DataGridView dgv, int nInsertionRow, int nGroupIndexBlank)
        {
            //The insert methods were designed to be compatible for Zero-based BlankGroups index of -1

            if ((nInsertionRow < 0) || (nGroupIndexBlank < 0))
            {
                return false;
            }

            try
            {
                // An index equal to Count is allowed because List.Insert then appends. Only the
                // new group gets id index+1; later groups keep their old labels until
                // ReorganizeBlankSampleValues runs.
                if (nGroupIndexBlank > BlankGroups.Count)
                {
                    return false;
                }

                //Create a Blank Group
                BlankGroup blankGroup = new BlankGroup();
                //Insert Blank Group
                BlankGroups.Insert(nGroupIndexBlank, blankGroup);

                uint unIdBlank = (uint)(nGroupIndexBlank + 1);
                blankGroup.InsertBlankGroup(dgv, nInsertionRow, nGroupIndexBlank, unIdBlank);
            }
            catch (Exception ex)
            {
                string error = ex.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Insert a Sample Group...
        /// </summary>
        /// <returns>bool</returns>
        public bool
        InsertSampleGroup(DataGridView dgv,
                        int nInsertionRow, int nGroupIndexBlank, int nGroupIndexSample, decimal dRepeatsPerSample)
        {
            //The insert methods were designed to be compatible for Zero-based BlankGroups/SampleGroups index of -1

            if ((nInsertionRow < 0) || (nGroupIndexBlank < 0) || (nGroupIndexSample < 0))
            {
                return false;
            }

            try
            {
                // A sample needs an existing blank, so Count itself is rejected here.
                if (nGroupIndexBlank >= BlankGroups.Count)
                {
                    return false;
                }

                //Get the Blank group
                BlankGroup blankGroup = BlankGroups[nGroupIndexBlank];
                blankGroup.InsertSampleGroup(dgv, nInsertionRow, nGroupIndexSample, dRepeatsPerSample);
            }
            catch (Exception ex)
            {
                string error = ex.Message;
                return false;
            }

            return true;
        }


        /// <summary>
        /// Reorganize the Blanks and Samples Values after an insert or delete operation
        /// </summary>
        public void
        ReorganizeBlankSampleValues(DataGridView dgv)
        {
            try
            {
                // Sample numbers run on across all blanks, but sample indexes restart at 0 for
                // each blank. For example, two blanks with two samples each give S1 and S2 under
                // B1, and S3 and S4 under B2.
                int nBlankGroupIndex = 0;
                int nBlankId = 1;
                int nSampleCounter = 1;

                foreach (BlankGroup blankGroup in this.BlankGroups)
                {
                    blankGroup.SetBlankValues(dgv, nBlankGroupIndex, nBlankId);

                    int nSampleGroupIndex = 0;
                    foreach (SampleGroup sampleGroup in blankGroup.SampleGroups)
                    {
                        sampleGroup.SetSampleValues(dgv, nBlankGroupIndex, nSampleGroupIndex, nSampleCounter);
                        ++nSampleGroupIndex;
                        ++nSampleCounter;
                    }
                    ++nBlankGroupIndex;
                    ++nBlankId;
                }
            }
            catch
            {
                throw;
            }
        }


        /// <summary>
        /// lets do insertion row for add insert...
        /// </summary>
        /// <returns>int</returns>
        public int
        GetBlankRowForAddInsert(bool bRowAdded, object oGroupSelect)
        {
            // -1 tells the caller to append at the end.
            int nRowIndex = -1; //Means Last index

            if (oGroupSelect == null)
            {
                return nRowIndex;
            }
            
            try
            {
                // If BlankGroup selected...
                if (oGroupSelect is BlankGroup)
                {
                    BlankGroup blankGroup = (BlankGroup)oGroupSelect;
                    // If the selected blank has no samples, the index becomes -1 and the lookup
                    // throws. The catch then returns -1, which means append.
                    int nSampleGroupIndex = blankGroup.SampleGroups.Count;

                    //Change to zero-based
                    nSampleGroupIndex--;
                    SampleGroup sampleGroup = blankGroup.SampleGroups[nSampleGroupIndex];
                    //index is at the end of sample groups
                    nRowIndex = sampleGroup.mdgvrRow.Index;

                    // True puts the new row after the group's last sample. False uses the blank's
                    // own row, so the new row goes above the blank.
                    if (bRowAdded)
                    {
                        //index will be just after the last in the sample group
                        ++nRowIndex;
                    }
                    else
                    {//add/insert row just above the blank group...
                        nRowIndex = blankGroup.mdgvrRow.Index;
                    }
                }
                else if (oGroupSelect is SampleGroup)
                {
                    SampleGroup sampleGroup = (SampleGroup)oGroupSelect;
                    DataGridViewRow dgvrBlank = sampleGroup.mdgvrRowBlank;
                    // The parent blank is found through the row Tag that was set when the blank
                    // row was created.
                    BlankGroup blankGroup = (BlankGroup)dgvrBlank.Tag;

                    //Adding a Sample...?
                    if (bRowAdded)
                    {
                        //index will be just after the last in the sample group
                        int nSampleGroupIndex = blankGroup.SampleGroups.Count;

                        //Change to zero-based
                        nSampleGroupIndex--;
                        SampleGroup sampleGroupLast = blankGroup.SampleGroups[nSampleGroupIndex];
                        nRowIndex = sampleGroupLast.mdgvrRow.Index;

                        //index will be just after the last in the sample group
                        ++nRowIndex;
                    }
                    else
                    {//add/insert row just above the blank group...
                        nRowIndex = blankGroup.mdgvrRow.Index;
                    }
                }
            }
            catch (Exception ex)
            {
                string error = ex.Message;
                nRowIndex = -1;
            }

            return nRowIndex;
        }


        /// <summary>
        /// lets do insertion row for add insert...
        /// </summary>
        /// <returns>int</returns>
        public int
        GetSampleRowForAddInsert(bool bRowAdded, object oGroupSelect)
        {
            int nRowIndex = -1; //Means Last index

            if (oGroupSelect == null)
            {
                return nRowIndex;
            }

            try
            {
                // If BlankGroup selected...
                if (oGroupSelect is BlankGroup)
                {
                    BlankGroup blankGroup = (BlankGroup)oGroupSelect;
                    // A sample added under a selected blank goes just below the blank row, before
                    // its first sample.
                    nRowIndex = blankGroup.mdgvrRow.Index;
                   
                    //index will be just after the blank group
                    ++nRowIndex;
                }
                else if (oGroupSelect is SampleGroup)
                {
                    SampleGroup sampleGroup = (SampleGroup)oGroupSelect;
                    DataGridViewRow dgvrBlank = sampleGroup.mdgvrRowBlank;
                    BlankGroup blankGroup = (BlankGroup)dgvrBlank.Tag;
                        
                    //Adding a Sample...?
                    nRowIndex = sampleGroup.mdgvrRow.Index;

                    //index will be just after the selected sample group
                    if (bRowAdded)
                    {
                        // If bRowAdded is false, the selected sample's own row is used, so the new
                        // row goes above it.
                        ++nRowIndex;
                    }
                }
            }
            catch (Exception ex)
            {
                string error = ex.Message;
                nRowIndex = -1;
            }

            return nRowIndex;
        }


        /// <summary>
        /// Delete...
        /// </summary>
        public void
        DeleteBlankOrSampleWithRows(DataGridView dgv, bool bDeleteBlank, int nInsertionPointBlank, int nInsertionPointSample)
        {
            try
            {
                if (dgv == null)
                {
                    return;
                }

                if ((nInsertionPointBlank < 0) || (nInsertionPointBlank >= BlankGroups.Count))
                {
                    return;
                }

                BlankGroup blankGroup = BlankGroups[nInsertionPointBlank];

                if (bDeleteBlank == true)
                {
                    // Each removal looks up the row's current Index, so rows shifting after
                    // earlier removals do no harm. The blank's own row is removed last.
                    foreach (SampleGroup sg in blankGroup.SampleGroups)
                    {
                        dgv.Rows.RemoveAt(sg.mdgvrRow.Index);
                    }
                    blankGroup.SampleGroups.Clear();

                    dgv.Rows.RemoveAt(blankGroup.mdgvrRow.Index); // Remove blank
                    BlankGroups.Remove(blankGroup);
                }
                else
                {//Delete sample
                    // An out-of-range sample index throws and is caught, so nothing is deleted.
                    // Nothing is renumbered here; ReorganizeBlankSampleValues does that.
                    SampleGroup sampleGroup = blankGroup.SampleGroups[nInsertionPointSample];
                    dgv.Rows.RemoveAt(sampleGroup.mdgvrRow.Index);
                    blankGroup.SampleGroups.Remove(sampleGroup);
                }
            }
            catch (Exception ex)
            {
                string error = ex.Message;
            }

            return;
        }

    }
}
