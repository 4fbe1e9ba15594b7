/*
 * Each BlankGroup is one blank entry, saved to XML, together with the list of SampleGroup entries
 * measured against it, and it stays linked to one DataGridView row through mdgvrRow and the row's
 * Tag. The add and insert methods write "B{id}" into the number and ID, put a five-cell row at the
 * end of the grid or at a given position, and replace cell 3 with a grey read-only text cell. The
 * sample methods create a SampleGroup, put it in SampleGroups, let it build its own row, and then
 * give it this blank's row as its parent. SetBlankValues renumbers the blank after the list
 * changes, and PopulateDataGrid rebuilds the blank row and its sample rows from loaded data.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using System.Xml.Serialization;

namespace EvraNix
{
    /// <summary>
    /// /The Blank Group
    /// </summary>
    [Serializable]
    public class BlankGroup
    {
        /// <summary>
        /// Zero-based position of this blank in ManualSampling.BlankGroups, kept in step by
        /// SetBlankValues and copied into each child sample's blank index.
        /// </summary>
        [XmlElement("BlankIndex")]
        public int mnBlankIndex;
        /// <summary>
        /// Display number "B{n}"; SetBlankValues always renumbers it.
        /// </summary>
        [XmlElement("SampleNumber")]
        public string msSampleNum;
        /// <summary>
        /// Starts equal to the number; SetBlankValues renumbers it only while it still matches the
        /// number.
        /// </summary>
        [XmlElement("SampleID")]
        public string msSampleID;
        /// <summary>
        /// Written into cell 0 as bool.ToString() text, "True" or "False".
        /// </summary>
        [XmlElement("UseBlankFile")]
        public bool mbUseBlankFile;
        [XmlElement("BlankFileName")]
        public string msBlankFileName;

        //SampleGroups: A list of related SampleGroup objects
        public List<SampleGroup> SampleGroups;

        /// <summary>
        /// Not saved, so it is null after loading until PopulateDataGrid creates the row.
        /// </summary>
        [XmlIgnore]
        public DataGridViewRow mdgvrRow;
        /// <summary>
        /// Cell values in column order: use-blank-file flag, number, ID, cell 3, blank file name.
        /// </summary>
        [XmlIgnore]
        public string[] msarrRowData;

        /// <summary>
        /// Constructor
        /// </summary>
        public BlankGroup()
        {
            msSampleNum = "";
            msSampleID = "";
            msBlankFileName = "";
            mbUseBlankFile = false;
            
            mnBlankIndex = 0;
            mdgvrRow = null;

            // Built from the defaults just set, so cell 0 starts as "False" and the other cells
            // start empty.
            msarrRowData = new string[] {
                                            mbUseBlankFile.ToString(),
                                            msSampleNum,
                                            msSampleID,
                                            "",
                                            ""
                                        };

            // Created here so that the add, insert and populate methods can use the list when no
            // samples exist.
            SampleGroups = new List<SampleGroup>();
        }

        /// <summary>
        /// Add a new Blank Group
        /// </summary>
        public void
        AddBlankGroup(DataGridView dgv, int nBlankIndex, uint unBlankId)
        {
            //Store in a BlankGroup object...
            this.mnBlankIndex = nBlankIndex;

            // For example, unBlankId 3 gives "B3" for both the number and the ID.
            this.msSampleNum = string.Format("B{0}", unBlankId);
            this.msSampleID = string.Format("B{0}", unBlankId);

            // Only cells 1 and 2 are filled, so a newly added blank row has an empty file name in
            // cell 4.
            msarrRowData[1] = string.Copy(msSampleNum);
            msarrRowData[2] = string.Copy(msSampleID);

            //Set index where to append...
            int nDgvRowBlank = dgv.Rows.Count;

            // The string array is passed as the params object[], so each element fills one cell.
            dgv.Rows.Add(msarrRowData);

            //Hide the Blank File Name...
            DataGridViewTextBoxCell dgvtbcUsedForFileName = new DataGridViewTextBoxCell();
            // The row count read before the add is used as the index of the new row.
            mdgvrRow = dgv.Rows[nDgvRowBlank];
            // ManualSampling casts a sample's parent row Tag back to BlankGroup, so this link must
            // be set on every blank row.
            mdgvrRow.Tag = this; //BlankGroup connection to data grid row

            // Cell 3 holds the repeat count on sample rows; a blank row gets a grey, empty,
            // read-only text cell there instead.
            mdgvrRow.Cells[3].Value = false;
            mdgvrRow.Cells[3] = dgvtbcUsedForFileName;
            mdgvrRow.Cells[3].Value = "";
            mdgvrRow.Cells[3].Style.BackColor = Color.LightGray;
            dgvtbcUsedForFileName.ReadOnly = true;
        }


        /// <summary>
        /// InsertBlankGroup...
        /// </summary>
        public void
        InsertBlankGroup(DataGridView dgv, int nInsertionRow, int nBlankIndex, uint unBlankId)
        {
            // A negative row leaves the fields unchanged and mdgvrRow unset.
            if (nInsertionRow < 0)
            {
                return;
            }

            //Store in a BlankGroup object...
            this.mnBlankIndex = nBlankIndex;

            this.msSampleNum = string.Format("B{0}", unBlankId);
            this.msSampleID = string.Format("B{0}", unBlankId);

            msarrRowData[1] = string.Copy(msSampleNum);
            msarrRowData[2] = string.Copy(msSampleID);

            // Inserting moves every later row down by one, so their Index values change and code
            // that needs a position reads it from the row each time.
            dgv.Rows.Insert(nInsertionRow, msarrRowData);

            //Hide the Blank File Name...
            DataGridViewTextBoxCell dgvtbcUsedForFileName = new DataGridViewTextBoxCell();
            mdgvrRow = dgv.Rows[nInsertionRow];
            mdgvrRow.Tag = this; //BlankGroup connection to data grid row

            mdgvrRow.Cells[3].Value = false;
            mdgvrRow.Cells[3] = dgvtbcUsedForFileName;
            mdgvrRow.Cells[3].Value = "";
            mdgvrRow.Cells[3].Style.BackColor = Color.LightGray;
            dgvtbcUsedForFileName.ReadOnly = true;
        }


        /// <summary>
        /// Add a new Sample Group
        /// </summary>
        public void
        AddSampleGroup(DataGridView dgv, int nSampleIndex, uint unSampleId, 
                       decimal dRepeatsPerSample)
        {
            try
            {
                // The group goes into the list before its row is created.
                SampleGroup sampleGroup = new SampleGroup();
                SampleGroups.Add(sampleGroup);
                sampleGroup.AddSampleGroup(dgv, this.mnBlankIndex, nSampleIndex, unSampleId, dRepeatsPerSample);
                // The sample keeps this row as its parent, which lets it find this BlankGroup
                // through the row's Tag.
                sampleGroup.SetBlankDataGridViewRow(this.mdgvrRow);
            }
            catch (Exception ex)
            {
                // The exception is caught here, so the method returns normally.
                string error = ex.Message;
            }
            return;
        }


        /// <summary>
        /// InsertSampleGroup...
        /// </summary>
        public void
        InsertSampleGroup(DataGridView dgv, 
                               int nInsertionRow, 
                               int nGroupIndexSample, decimal dRepeatsPerSample)
        {
            try
            {
                SampleGroup sampleGroup = new SampleGroup();
                // Valid positions are 0 through Count; a larger one throws, the exception is
                // caught, and no sample is added.
                SampleGroups.Insert(nGroupIndexSample, sampleGroup);
                // The sample's label is based on its index within this blank, e.g. index 0 gives
                // "S1", until ReorganizeBlankSampleValues renumbers it.
                sampleGroup.InsertSampleGroup(dgv, nInsertionRow, this.mnBlankIndex, nGroupIndexSample, dRepeatsPerSample);
                sampleGroup.SetBlankDataGridViewRow(this.mdgvrRow);
            }
            catch (Exception ex)
            {
                string error = ex.Message;
            }
            return;
        }

        /// <summary>
        /// Get The Current Insertion Point...
        /// </summary>
        public void
        GetCurrentInsertionPoint(out int nInsertionPointBlank, out int nInsertionPointSample)
        {
            nInsertionPointBlank = this.mnBlankIndex;
            // A blank has no sample position, so the sample index is always 0.
            nInsertionPointSample = 0;
            return;
        }


        /// <summary>
        /// Set Blank Values
        /// </summary>
        public void
        SetBlankValues(DataGridView dgv, int nBlankGroupIndex, int nBlankGroupId)
        {
            try
            {
                mnBlankIndex = nBlankGroupIndex;

                bool bSameID = true;
                // This records whether the ID was changed away from the number. If number and ID
                // are both "B2" and the new id is 1, both become "B1"; if the ID was edited to
                // something else, only the number changes.
                if (msSampleNum.CompareTo(msSampleID) != 0)
                {
                    bSameID = false;
                }

                msSampleNum = string.Format("B{0}", nBlankGroupId);
                if (bSameID == true)
                {
                    msSampleID = string.Format("B{0}", nBlankGroupId);
                }

                // Cells of any other type are left as they are.
                if (mdgvrRow.Cells[1] is DataGridViewTextBoxCell)
                {
                    DataGridViewTextBoxCell dgvtbc = (DataGridViewTextBoxCell)mdgvrRow.Cells[1];
                    dgvtbc.Value = msSampleNum;
                }

                if (mdgvrRow.Cells[2] is DataGridViewTextBoxCell)
                {
                    DataGridViewTextBoxCell dgvtbc = (DataGridViewTextBoxCell)mdgvrRow.Cells[2];
                    dgvtbc.Value = msSampleID;
                }
            }
            catch (Exception ex)
            {
                // A null mdgvrRow, for example before the grid is populated, throws here and is
                // caught.
                string error = ex.Message;
            }

            return;
        }


        /// <summary>
        /// Populate the Data Grid with this Blank Group and its Sample Groups
        /// </summary>
        public void 
        PopulateDataGrid(DataGridView dgv)
        {
            //Fill in the Blank Data Grid View...
            msarrRowData = new string[] {
                                            mbUseBlankFile.ToString(),
                                            msSampleNum,
                                            msSampleID,
                                            "",
                                            msBlankFileName
                                        };
            // Loaded data fills cell 4 with the saved file name, which the add and insert paths
            // leave empty.
            int nBlankGroupAddIndex = dgv.Rows.Count;
            dgv.Rows.Add(msarrRowData);

            DataGridViewTextBoxCell dgvtbcUsedForFileName = new DataGridViewTextBoxCell();

            mdgvrRow = dgv.Rows[nBlankGroupAddIndex];
            mdgvrRow.Tag = this;

            mdgvrRow.Cells[3].Value = false;
            mdgvrRow.Cells[3] = dgvtbcUsedForFileName;
            mdgvrRow.Cells[3].Value = "";
            mdgvrRow.Cells[3].Style.BackColor = Color.LightGray;
            dgvtbcUsedForFileName.ReadOnly = true;

            // The samples are appended in list order right after this blank row, and each gets
            // this row as its parent.
            foreach (SampleGroup sampleGroup in SampleGroups)
            {
                sampleGroup.PopulateDataGrid(dgv, mdgvrRow);
            }
        }
    }
}
