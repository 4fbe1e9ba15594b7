/*
 * Each SampleGroup is one sample entry under a blank, saved to XML with its blank index, sample
 * index, "S{n}" number and ID, and repeat count. It holds two grid rows: its own row, whose Tag
 * points back to it, and its parent blank's row, which is set by BlankGroup through
 * SetBlankDataGridViewRow or by PopulateDataGrid. The add, insert and populate methods fill cells
 * 1 to 3 and replace cells 0 and 4 with grey read-only text cells, because the use-blank-file flag
 * and the file name belong only to blank rows. SetSampleValues renumbers the sample after the list
 * changes, using a counter that runs across all blanks.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using System.Xml.Serialization;

namespace EvraNix
{
    /// <summary>
    /// /The Sample Group has two modes: Defined and Undefined
    /// Undefined: Means the user has not defined sample id and sample index to a physical sample (SAM)
    /// Defined: The Sample has been defined.
    /// </summary>
    /// 
    [Serializable]
    public class SampleGroup
    {

        /// <summary>
        /// Zero-based index of the owning blank in ManualSampling.BlankGroups.
        /// </summary>
        [XmlElement("BlankIndex")]
        public int mnBlankIndex;
        /// <summary>
        /// Zero-based position within the owning blank's SampleGroups, returned by
        /// GetCurrentInsertionPoint for deletes.
        /// </summary>
        [XmlElement("SampleIndex")]
        public int mnSampleIndex;

        [XmlElement("SampleNumber")]
        public string msSampleNum;
        /// <summary>
        /// Starts equal to the number; SetSampleValues renumbers it only while it still matches the
        /// number.
        /// </summary>
        [XmlElement("SampleID")]
        public string msSampleID;
        /// <summary>
        /// Shown in cell 3.
        /// </summary>
        [XmlElement("SampleRepeatCount")]
        public uint munSampleRepeatCount;

        /// <summary>
        /// Not saved; after loading it stays null until PopulateDataGrid runs. ManualSampling
        /// follows its Tag to find the parent BlankGroup.
        /// </summary>
        [XmlIgnore]
        public DataGridViewRow mdgvrRowBlank;
        /// <summary>
        /// Not saved; after loading it is rebuilt by PopulateDataGrid.
        /// </summary>
        [XmlIgnore]
        public DataGridViewRow mdgvrRow;
        [XmlIgnore]
        public string[] msarrRowData;


        /// <summary>
        /// Constructor
        /// </summary>
        public
        SampleGroup()
        {
            msSampleNum = "";
            msSampleID = "";
            munSampleRepeatCount = 0;
            
            mnBlankIndex = 0;
            mnSampleIndex = 0;

            // Cell 0 is the literal "false" because the flag column has no meaning for a sample.
            msarrRowData = new string[] {
                                            "false",
                                            msSampleNum,
                                            msSampleID,
                                            "",
                                            ""
                                        };
        }

        /// <summary>
        /// Get The Current Insertion Point...
        /// </summary>
        public void
        GetCurrentInsertionPoint(out int nInsertionPointBlank, out int nInsertionPointSample)
        {
            nInsertionPointBlank = this.mnBlankIndex;
            nInsertionPointSample = this.mnSampleIndex;
            return;
        }


        /// <summary>
        /// Add a new Sample Group
        /// </summary>
        public void
        AddSampleGroup(DataGridView dgv,
                        int nBlankIndex, int nSampleIndex, uint unIndexIdSample, decimal dRepeatsPerSample)
        {
            //Store in a SampleGroup object...
            this.mnBlankIndex = nBlankIndex;
            // For example, index 0 under blank 1 with id 4 is stored as sample index 0 and
            // labelled "S4".
            this.mnSampleIndex = nSampleIndex;
            this.msSampleNum = string.Format("S{0}", unIndexIdSample);
            this.msSampleID = string.Format("S{0}", unIndexIdSample);
            // Casting from decimal drops the fraction, e.g. 2.7 becomes 2; a negative value throws
            // OverflowException.
            this.munSampleRepeatCount = ((uint)dRepeatsPerSample);

            msarrRowData[1] = string.Copy(this.msSampleNum);
            msarrRowData[2] = string.Copy(this.msSampleID);
            // Cell 4 stays empty in the array because that cell is replaced below.
            msarrRowData[3] = string.Copy(this.munSampleRepeatCount.ToString());

            //Set index where to append...
            int nDgvRowSample = dgv.Rows.Count;

            dgv.Rows.Add(msarrRowData);

            //Hide the Use Blank File and Blank File Name cells...
            DataGridViewTextBoxCell dgvtbcUsedForFileName = new DataGridViewTextBoxCell();
            // The row count read before the add is used as the index of the new row.
            mdgvrRow = dgv.Rows[nDgvRowSample];
            // ManualSampling identifies a selected sample row by this Tag.
            mdgvrRow.Tag = this;

            dgvtbcUsedForFileName = new DataGridViewTextBoxCell();
            // Cells 0 and 4 each get their own new cell instance, because one cell object cannot
            // fill two places in a row.
            mdgvrRow.Cells[0].Value = false;
            mdgvrRow.Cells[0] = dgvtbcUsedForFileName;
            mdgvrRow.Cells[0].Value = "";
            mdgvrRow.Cells[0].Style.BackColor = Color.LightGray;
            dgvtbcUsedForFileName.ReadOnly = true;

            dgvtbcUsedForFileName = new DataGridViewTextBoxCell();
            mdgvrRow.Cells[4].Value = false;
            mdgvrRow.Cells[4] = dgvtbcUsedForFileName;
            mdgvrRow.Cells[4].Value = "";
            mdgvrRow.Cells[4].Style.BackColor = Color.LightGray;
            dgvtbcUsedForFileName.ReadOnly = true;
        }

        /// <summary>
        /// InsertSampleGroup...
        /// </summary>
        public void
        InsertSampleGroup(DataGridView dgv,
                        int nInsertionRow, int nBlankIndex, int nSampleIndex, decimal dRepeatsPerSample)
        {
            // A negative row leaves the fields unchanged and mdgvrRow unset.
            if (nInsertionRow < 0)
            {
                return;
            }

            //Store in a SampleGroup object...
            this.mnBlankIndex = nBlankIndex;
            this.mnSampleIndex = nSampleIndex;

            // The label comes from the position within the blank, e.g. index 0 gives "S1".
            uint unIndexIdSample = ((uint)(nSampleIndex + 1));
            this.msSampleNum = string.Format("S{0}", unIndexIdSample);
            this.msSampleID = string.Format("S{0}", unIndexIdSample);;
            this.munSampleRepeatCount = ((uint)dRepeatsPerSample);

            msarrRowData[1] = string.Copy(this.msSampleNum);
            msarrRowData[2] = string.Copy(this.msSampleID);
            msarrRowData[3] = string.Copy(this.munSampleRepeatCount.ToString());

            // Inserting moves later rows down, so their Index values shift by one.
            dgv.Rows.Insert(nInsertionRow, msarrRowData);

            //Hide the Use Blank File and Blank File Name cells...
            DataGridViewTextBoxCell dgvtbcUsedForFileName = new DataGridViewTextBoxCell();
            mdgvrRow = dgv.Rows[nInsertionRow];
            mdgvrRow.Tag = this;

            dgvtbcUsedForFileName = new DataGridViewTextBoxCell();
            mdgvrRow.Cells[0].Value = false;
            mdgvrRow.Cells[0] = dgvtbcUsedForFileName;
            mdgvrRow.Cells[0].Value = "";
            mdgvrRow.Cells[0].Style.BackColor = Color.LightGray;
            dgvtbcUsedForFileName.ReadOnly = true;

            dgvtbcUsedForFileName = new DataGridViewTextBoxCell();
            mdgvrRow.Cells[4].Value = false;
            mdgvrRow.Cells[4] = dgvtbcUsedForFileName;
            mdgvrRow.Cells[4].Value = "";
            mdgvrRow.Cells[4].Style.BackColor = Color.LightGray;
            dgvtbcUsedForFileName.ReadOnly = true;
        }


        /// <summary>
        /// Set Blank DataGridViewRow
        /// </summary>
        public void
        SetBlankDataGridViewRow(DataGridViewRow dgvrRow)
        {
            // This must be called after the sample is added, or ManualSampling's lookups through
            // the parent row Tag have no row to follow.
            mdgvrRowBlank = dgvrRow;
        }


        /// <summary>
        /// Get Blank DataGridViewRow
        /// </summary>
        public DataGridViewRow
        GetBlankDataGridViewRow()
        {
            return this.mdgvrRowBlank;
        }


        /// <summary>
        /// Set Sample Values
        /// </summary>
        public void
        SetSampleValues(DataGridView dgv, int nBlankGroupIndex, int nSampleGroupIndex, int nSampleGroupId)
        {
            try
            {
                mnBlankIndex = nBlankGroupIndex;
                mnSampleIndex = nSampleGroupIndex;

                bool bSameID = true;
                // This records whether the ID was changed away from the number, so a custom ID
                // survives renumbering.
                if (msSampleNum.CompareTo(msSampleID) != 0)
                {
                    bSameID = false;
                }

                // The id comes from a counter that runs across all blanks. With two samples under
                // the first blank, the first sample of the second blank becomes "S3".
                msSampleNum = string.Format("S{0}", nSampleGroupId);
                if (bSameID == true)
                {
                    msSampleID = string.Format("S{0}", nSampleGroupId);
                }

                // Cells that are not text box cells are not updated.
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

                // The Tag is set again so the row still points to this object after renumbering.
                mdgvrRow.Tag = this;
            }
            catch (Exception ex)
            {
                // A null mdgvrRow throws here and is caught, and the fields keep the values
                // already set.
                string error = ex.Message;
            }

            return;
        }


        /// <summary>
        /// Populate the Data Grid with this Sample Group
        /// </summary>
        public void 
        PopulateDataGrid(DataGridView dgv, DataGridViewRow dgvrRowBlank)
        {
            //Store the parent blank...
            mdgvrRowBlank = dgvrRowBlank;

            //Fill in the Sample Data Grid View row...
            msarrRowData[1] = string.Copy(this.msSampleNum);
            // Cell 0 keeps the constructor's "false", and that cell is replaced below.
            msarrRowData[2] = string.Copy(this.msSampleID);
            msarrRowData[3] = string.Copy(this.munSampleRepeatCount.ToString());

            // Rows are appended, so the caller must fill the blank row first so that this sample
            // appears under it.
            int nDgvRowSample = dgv.Rows.Count;
            dgv.Rows.Add(msarrRowData);

            DataGridViewTextBoxCell dgvtbcUsedForFileName = new DataGridViewTextBoxCell();
            mdgvrRow = dgv.Rows[nDgvRowSample];
            mdgvrRow.Tag = this;

            dgvtbcUsedForFileName = new DataGridViewTextBoxCell();
            mdgvrRow.Cells[0].Value = false;
            mdgvrRow.Cells[0] = dgvtbcUsedForFileName;
            mdgvrRow.Cells[0].Value = "";
            mdgvrRow.Cells[0].Style.BackColor = Color.LightGray;
            dgvtbcUsedForFileName.ReadOnly = true;

            dgvtbcUsedForFileName = new DataGridViewTextBoxCell();
            mdgvrRow.Cells[4].Value = false;
            mdgvrRow.Cells[4] = dgvtbcUsedForFileName;
            mdgvrRow.Cells[4].Value = "";
            mdgvrRow.Cells[4].Style.BackColor = Color.LightGray;
            dgvtbcUsedForFileName.ReadOnly = true;
        }
    }
}
