using System;
using System.Windows.Forms;

using NationalInstruments.DAQmx;

namespace EvraNix
{
    public partial class UserCtrlMethodSetupInjector : UserControl
    {
        /// <summary>
        /// Work done only one time for the Mixed PhotoChem (Absorbance) & Industrial Fluorescence Method Setup page
        /// </summary>
        private void PageSetup_Groups()
        {
            // Although we want the VolumeSample Exceeded Panel Disabled during a lot of the startup,
            // we must make sure the Panel is physically on top of the Needle Height, so that it
            // can be seen when Enabled.
            labelVialVolExceeded2.Location = labelMaxSamplesPerVialsExceeded.Location;

        }//PageSetup_Groups

        /// <summary>
        /// First thing that needs to be done when object is create, so controls will set
        /// properly afterwards
        /// </summary>
        private void ClearControlsForNewSampleQFileGroups()
        {
        }//ClearControlsForNewSampleQFile


        /// <summary>
        /// Since the timings get radically updated everytime a new sample change occurs
        /// of the large amount of data. When the data is loaded, we don't need to cause
        /// a full meltdown, and after we do the limit we can make sure some items are
        /// loaded appropriately. Hate to, but ...
        /// 
        /// This assumes that an xml file has been loaded within the 
/// </summary>
        private void SetControlsForNewSampleQFileGroups()
        {
            try
            {
                // All three warnings start hidden; ReorganizeAfterBlankSampleCountChanged at the
                // end decides which to show again.
                labelVialVolExceeded.Visible = false;
                labelVialVolExceeded2.Visible = false;
                labelMaxSamplesPerVialsExceeded.Visible = false;

                //clear how file datastamp has changed.
                BlankGrps_NumUpDown.Value = 1;
                SamplesPerBlank_NumUpDown.Value = 1;
                RepeatsPerSample_NumUpDown.Value = 0;


                // File Settings
                //--------------------------------------------------------------------
                // Block of date/time file.....
                if (mAlratoAquSampleQ.mFileSettings.mbActivateAqualogDataStream)
                {
                    //do not use date/time when active, times get sync'ed with soft.
                    checkBoxUseDateTimeFile.Checked = true;
                    // While the data stream is active the date/time label is forced on with the
                    // first format and locked.
                    checkBoxUseDateTimeFile.Enabled = false;
                    comboBoxDataStampFormat.SelectedIndex = 0;
                    comboBoxDataStampFormat.Enabled = false;
                }
                else
                {
                    //Manual label options combo stamping options
                    checkBoxUseDateTimeFile.Enabled = true;
                    if (mAlratoAquSampleQ.mFileSettings.mbUseDateTimeFileLabel)
                    {
                        int nComboInx = mAlratoAquSampleQ.mFileSettings.mnDateTimeFileLabelStyle;
                        checkBoxUseDateTimeFile.Checked = true;
                        comboBoxDataStampFormat.Enabled = true;
                        // A saved style beyond the format list falls back to the first format so
                        // SelectedIndex cannot throw.
                        if (nComboInx >= comboBoxDataStampFormat.Items.Count)
                        {
                            nComboInx = 0;
                        }
                        comboBoxDataStampFormat.SelectedIndex = nComboInx;
                    }
                    else
                    {
                        checkBoxUseDateTimeFile.Checked = false;
                        comboBoxDataStampFormat.Enabled = false;
                    }
                }

                // XenonLamp
                //--------------------------------------------------------------------
                bool bUseXenonLamp = mAlratoAquSampleQ.mInjectorParams.mInjectorMethods.mbXenonLampOffAfterCompletion;
                checkBoxXenonLampOffAfterCompletion.Checked = bUseXenonLamp;

                // BlankGroup/Stampping Options
                //--------------------------------------------------------------------
                dataGridViewInjectorGrps.Rows.Clear();
                // The grid handlers are detached while rows are filled so populating does not
                // count as user edits or trigger validation.
                dataGridViewInjectorGrps.CellValueChanged -= dataGridViewInjectorGrps_CellValueChanged;
                dataGridViewInjectorGrps.CellMouseUp -= dataGridViewInjectorGrps_CellMouseUp;
                dataGridViewInjectorGrps.CellValidating -= dataGridViewInjectorGrps_CellValidating;
                // A failure part way through the groups leaves the rows already added; the
                // handlers below are reattached either way.
                try
                {
                    // iterate each blank group and generate the table row/col info....
                    foreach (BlankGroup BlankGrpItem in mInjectorParams.BlankGroups)
                    {
                        BlankGrpItem.PopulateDataGrid(dataGridViewInjectorGrps);
                    }
                }
                catch (Exception ex)
                {
                    string msg = ex.Message;
                }//try-catch
                // Clearing the current cell stops the grid starting with a cell selected for
                // editing.
                dataGridViewInjectorGrps.CurrentCell = null;
                dataGridViewInjectorGrps.CellValueChanged += dataGridViewInjectorGrps_CellValueChanged;
                dataGridViewInjectorGrps.CellMouseUp += dataGridViewInjectorGrps_CellMouseUp;
                dataGridViewInjectorGrps.CellValidating += dataGridViewInjectorGrps_CellValidating;

                // Volume Exceeded??
                //--------------------------------------------------------------------
                ReorganizeAfterBlankSampleCountChanged();
            }
            catch (Exception ex)
            {
                string s = ex.Message;
            }
        }//SetControlsForNewSampleQFileGroups


        /// <summary>
        /// Click will clear all the items in the table
        /// </summary>
        private void buttonClearBlankGroupsTable_Click(object sender, EventArgs e)
        {
            // The clear counts as a change only after the initial load.
            if (mbUserCtrlInitLoadComplete)
            {
                mbUserCtrlChanged = true;
            }

            InjectorParams InjParams = mAlratoAquSampleQ.mInjectorParams;

            dataGridViewInjectorGrps.Rows.Clear();

            // The stored groups are cleared along with the grid rows so the two stay matched.
            InjParams.ClearBlankGroups();
            // Even though we really don't have any BlankGrps within the datagridviewinjectors
            // setup we at least want to have the proper header rows set...
            InjParams.ReorganizeBlankSampleValues(dataGridViewInjectorGrps);


            ReorganizeAfterBlankSampleCountChanged();
        }//buttonClearBlankGroupsTable_Click
    }//end-public partial class UserCtrlMethodSetupInjector : UserControl
}
