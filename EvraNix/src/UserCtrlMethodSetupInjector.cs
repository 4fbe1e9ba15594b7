/*
 * Edits the injector part of a loaded sample-queue object (ElnoNia) for the parent setup form,
 * across four tabs: configuration, method, blank and sample groups, and vial trays. On Load the
 * control subscribes to two parent events. When a new file arrives, every tab is cleared, the
 * object and its mInjectorParams are stored, the tabs are refilled, and the control is disabled
 * until the password-verified event enables it again. Grid handlers write edits back into the
 * BlankGroup and SampleGroup objects kept in each row's Tag, and open a file dialog to choose
 * blank files. Text box validators enforce ranges, and the Validated handlers then copy the values
 * into mInjectorParams.mInjectorMethods. mbUserCtrlInitLoadComplete stays false until the first
 * file load finishes, so filling controls from code does not count as a user change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace EvraNix
{
    public partial class UserCtrlMethodSetupInjector : UserControl
    {
        /// <summary>
        /// Parent form whose events drive loading and enabling; it is stored in the constructor and
        /// subscribed to in the Load handler.
        /// </summary>
        private AquSampleQSetupMethodForm mParentAquSampleQSetupMethodForm;
        private InjectorCtrl mInjectorCtrl;
        /// <summary>
        /// Sample-queue object of the currently loaded file; it stays null until the new-file event
        /// delivers a non-null object. Several handlers below read it directly, so they rely on a
        /// file having been delivered before the user can act.
        /// </summary>
        private ElnoNia mAlratoAquSampleQ;
        /// <summary>
        /// Set to mAlratoAquSampleQ.mInjectorParams when a file loads, so it is the same object the
        /// xenon-lamp handler reaches through mAlratoAquSampleQ; the flush buffer, temperature,
        /// equilibration and auto-center handlers write into its mInjectorMethods.
        /// </summary>
        private InjectorParams mInjectorParams;
        private InjectorVialAssignmentInfoForm mFormVialAssigInfo;

        /// <summary>
        /// Becomes true only at the end of SetControlsForNewSampleQFile; until then
        /// TxtBox_TextChanged and CmboBox_SelectedIndexChanged ignore changes, so filling the tabs
        /// from a file does not mark the control as changed.
        /// </summary>
        public bool mbUserCtrlInitLoadComplete;
        /// <summary>
        /// Within this class it is cleared only in the constructor and set only to true, by the
        /// text and combo change handlers once the initial load is complete.
        /// </summary>
        public bool mbUserCtrlChanged;
        public bool mbAirGapChanging;

        private System.ComponentModel.IContainer components;
        private ToolTip toolTipVial;
        private TabPage tabPg4VialTays;
        private Button buttonVialAssignments2;
        private Label labelDesciptionVal;
        private Label labelPositionVal;
        private Label labelDesciption;
        private Label labelPosition;
        private Label labelSample;
        private Label labelBlank;
        private Label labelEmpty;
        private PictureBox pictureBoxBlank;
        private PictureBox pictureBoxEmpty;
        private PictureBox pictureBoxSample;
        private Panel panelTrayGrids;
        private TableLayoutPanel tableLayoutPanelTrays;
        private TabPage tabPg3BlankSampleGrps;
        private ComboBox comboBoxDataStampFormat;
        private CheckBox checkBoxUseDateTimeFile;
        private DataGridView dataGridViewInjectorGrps;
        private Button buttonClearBlankGroupsTable;
        private Button buttonDeleteBlankGroup;
        private Button buttonInsertBlankGroups;
        private NumericUpDown RepeatsPerSample_NumUpDown;
        private Label labelRepeatsPerSample;
        private NumericUpDown SamplesPerBlank_NumUpDown;
        private NumericUpDown BlankGrps_NumUpDown;
        private Button buttonAddBlankGroups;
        private Label labelSamplesPerBlank;
        private Label labelNumOfBlankGrps;
        private TabPage tabPg2Method;
        private GroupBox groupBoxMethodSample;
        private DataGridView dataGridViewMethodSample;
        private CheckBox checkBoxAutoCenterFlowCell;
        private Label labellabelFlushBufferRepeat;
        private Label labelFlushBufferFirst;
        private Button buttonFlushBufferInfo;
        private TextBox txtBoxFlushBufferRepeat;
        private Label lblFlushBufferRepeat;
        private TextBox txtBoxFlushBufferFirst;
        private Label lblFlushBufferFirst;
        private GroupBox groupBoxMethodBlank;
        private DataGridView dataGridViewMethodBlank;
        private TabPage tabPg1Configuration;
        private GroupBox groupBoxSampleTray;
        private Label labelConfigTrayNeedleHeight;
        private Label labelConfigTrayVialVol;
        private Label labelConfigTrayVialCols;
        private Label labelConfigTrayNeedleHeightVal;
        private Label labelConfigTrayVialVolVal;
        private Label labelConfigTrayVialColsVal;
        private ComboBox cbSampleTrays;
        private GroupBox groupBoxVolumes;
        private Label labelConfigVolNeedle;
        private Label labelConfigVolSyringe;
        private Label labelConfigVolBufferTubing;
        private Label labelConfigVolSampleLoop;
        private Label labelConfigVolFlowcell;
        private Label labelConfigVolNeedleVal;
        private Label labelConfigVolSyringeVal;
        private Label labelConfigVolBufferTubingVal;
        private Label labelConfigVolSampleLoopVal;
        private Label labelConfigVolFlowcellVal;
        private ComboBox cbVolumes;
        private GroupBox groupBoxComPort;
        private Label labelTestConnectResult;
        private Button buttonTestConnection;
        private ComboBox cbComPort;
        private TabControl tabControlInjector;
        private Button buttonVialAssignments1;
        private Label labelConfigTrayVialRows;
        private Label labelConfigTrayVialRowsVal;
        private Label labelConfigVolFlowcellTubing;
        private Label labelConfigVolFlowcellTubingVal;
        private Label labelMaxSamplesPerVialsExceeded;
        private Button buttonFindInjector;
        private Label lblWashCount;
        private NumericUpDown numUpDownWashCount;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewCheckBoxColumn UseMethod;
        private DataGridViewTextBoxColumn InjectorMethod;
        private DataGridViewTextBoxColumn Volume;
        private DataGridViewTextBoxColumn SyringeSpeedAspirate;
        private DataGridViewTextBoxColumn SyringeSpeedDispense;
        private Panel panelVialUsage;
        private Label labelVialUsage;
        private Label labelVialPos;
        private Label labelVialVolExceeded;
        private Label labelDegreesC;
        private TextBox textBoxCoolingHeatingTemp;
        private CheckBox checkBoxCoolingHeating;
        private Button buttonViewStats;
        private Label labelConfigVolWaskPort2Tubing;
        private Label labelConfigVolWaskPort2TubingVal;
        private Label labelAirGapType;
        private RadioButton radioButtonAirGapBeforeAndAfter;
        private RadioButton radioButtonAirGapAfter;
        private RadioButton radioButtonAirGapBefore;
        private Label labelVialVolExceeded2;
        private Button buttonWashLoop;
        private Button buttonWashNeedle;
        private Label labellabelFlushBufferEnd;
        private Label label2;
        private TextBox txtBoxFlushBufferEnd;
        private DataGridViewCheckBoxColumn UseBlankFile;
        private DataGridViewTextBoxColumn SampleNum;
        private DataGridViewTextBoxColumn SampleID;
        private DataGridViewTextBoxColumn Repeats;
        private DataGridViewTextBoxColumn BlankFile;
        private DataGridViewTextBoxColumn VialVol;
        private Label labelSecs;
        private TextBox textBoxEquilibrateBeforeAcq;
        private CheckBox checkBoxEquilibrateBeforeAcq;
        private CheckBox checkBoxXenonLampOffAfterCompletion;

        private List<string> mlPumpSpeeds = null;
        private List<InjectorVial> mlInjectorVials = null;

        private uint muTrayCols;
        private uint muTrayRows;
        private InjectorVial moTrayVial1BottomLeft;
        private InjectorVial moTrayVial1TopRight;


        private InjectorVial moTrayVial2BottomLeft;
        private InjectorVial moTrayVial2TopRight;
        private BlockedProgressBar mbpbVialUsage;

        /// <summary>
        /// Only the parent form and injector controller are known at construction; the file objects
        /// stay null and change tracking stays off until a file is delivered through the parent's
        /// event.
        /// </summary>
        public UserCtrlMethodSetupInjector(AquSampleQSetupMethodForm oParentAquSampleQSetupMethodForm,
                                            InjectorCtrl oInjectorCtrl)
        {
            this.InitializeComponent();

            //Initialize user entered objects
            this.mAlratoAquSampleQ = null;
            this.mInjectorParams = null;
            this.mbAirGapChanging = false;
            this.mbUserCtrlChanged = false;
            this.mbUserCtrlInitLoadComplete = false;
            // The vial-assignment info form is created once here rather than on demand.
            this.mFormVialAssigInfo = new InjectorVialAssignmentInfoForm();
            this.mParentAquSampleQSetupMethodForm = oParentAquSampleQSetupMethodForm;
            this.mInjectorCtrl = oInjectorCtrl;
            return;
        }

        /// <summary>
        /// Subscribes to the parent's events here and not in the constructor, so a new-file event
        /// raised before Load reaches no handler in this control; afterwards the tab pages are
        /// built once.
        /// </summary>
        private void UserCtrlMethodSetupInjector_Load(object sender, EventArgs e)
        {
            // DrawItem is raised only in an owner-draw mode, so this switch is what routes caption
            // painting to tabControlInjector_DrawItem.
            tabControlInjector.DrawMode = TabDrawMode.OwnerDrawFixed;

            mParentAquSampleQSetupMethodForm.RaiseEvent_SetControlsForNewSampleQFile +=
                new AquSampleQSetupMethodForm.Event_SetControlsForNewSampleQFile(
                    OnRxEvt_SetControlsForNewSampleQFile);
            mParentAquSampleQSetupMethodForm.RaiseEvent_SetControlsForPasswordVerified +=
                new AquSampleQSetupMethodForm.Event_SetControlsForPasswordVerified(
                    OnRxEvt_SetControlsForPasswordVerified);

            numUpDownWashCount.Value = 1;

            //Initialize the controls in the form tabs
            PageSetup_Configuration();
            PageSetup_Method();
            PageSetup_Groups();
            PageSetup_Trays();

            return;
        }

        public bool UpdateValidateUserEntries()
        {
            return true;
        }

        /// <summary>
        /// May be raised from a non-UI thread. In that case it re-invokes itself through
        /// Control.Invoke, which blocks the caller until the UI thread has run the else branch with
        /// the same argument.
        /// </summary>
        public void OnRxEvt_SetControlsForNewSampleQFile(ElnoNia oAlratoAquSampleQ)
        {
            if (this.tabControlInjector.InvokeRequired)
            {
                CallbackSetControlsForNewSampleQFile d = new CallbackSetControlsForNewSampleQFile(this.OnRxEvt_SetControlsForNewSampleQFile);
                this.Invoke(d, new object[] { oAlratoAquSampleQ });
            }
            else
            {
                //Clear any existing configuration user interfaces and settings
                ClearControlsForNewSampleQFile();

                // A null object leaves every tab cleared and returns without changing Enabled.
                if (oAlratoAquSampleQ == null)
                {
                    //Nothing else to do but return
                    return;
                }

                // Both references are set before the page setters run, so any change handler those
                // setters trigger writes into the new file's objects; after the setters finish,
                // the control is disabled until OnRxEvt_SetControlsForPasswordVerified re-enables
                // it.
                this.mAlratoAquSampleQ = oAlratoAquSampleQ;
                this.mInjectorParams = mAlratoAquSampleQ.mInjectorParams;

                //Update controls and modify variables for the new loaded file
                SetControlsForNewSampleQFile();

                //Disable parent form controls until the user enters the password
                this.Enabled = false;
            }
            return;
        }

        /// <summary>
        /// Counterpart of the disable in the new-file handler: it re-enables the control,
        /// marshalling to the UI thread the same way.
        /// </summary>
        public void OnRxEvt_SetControlsForPasswordVerified()
        {
            if (this.tabControlInjector.InvokeRequired)
            {
                CallbackSetControlsForPasswordVerified d = new CallbackSetControlsForPasswordVerified(
                    this.OnRxEvt_SetControlsForPasswordVerified);
                // An empty argument array matches this method's empty parameter list.
                this.Invoke(d, new object[] { });
            }
            else
            {
                this.Enabled = true;
            }
            return;
        }

        /// <summary>
        /// Clears the tabs in the same order that SetControlsForNewSampleQFile fills them.
        /// </summary>
        private void ClearControlsForNewSampleQFile()
        {
            ClearControlsForNewSampleQFileConfig();
            ClearControlsForNewSampleQFileMethod();
            ClearControlsForNewSampleQFileGroups();
            ClearControlsForNewSampleQFileTrays();
            return;
        }

        /// <summary>
        /// An exception in any page setter skips the setters after it and is caught here.
        /// mbUserCtrlInitLoadComplete is still set afterwards, so change tracking starts even after
        /// a partial fill.
        /// </summary>
        private void SetControlsForNewSampleQFile()
        {
            try
            {
                SetControlsForNewSampleQFileConfig();
                SetControlsForNewSampleQFileMethod();
                SetControlsForNewSampleQFileGroups();
                SetControlsForNewSampleQFileTrays();
            }
            catch (Exception ex)
            {
                string sExc = ex.Message;
            }

            // From here on, text and combo changes set mbUserCtrlChanged.
            this.mbUserCtrlInitLoadComplete = true;
            return;
        }

        /// <summary>
        /// ShowDialog is modal, so this handler returns only after the info form is closed.
        /// </summary>
        private void buttonFlushBufferInfo_Click(object sender, EventArgs e)
        {
            InjectorFlushBufferInfoForm formFlushBufferInfo = new InjectorFlushBufferInfoForm();
            formFlushBufferInfo.ShowDialog();
            return;
        }

        /// <summary>
        /// The tabs are owner drawn (OwnerDrawFixed), so each caption is painted here.
        /// </summary>
        private void tabControlInjector_DrawItem(object sender, DrawItemEventArgs e)
        {
            // e.Index selects the page whose caption is drawn; every tab uses the control's
            // ForeColor and is centred both ways within e.Bounds.
            TextRenderer.DrawText(e.Graphics, tabControlInjector.TabPages[e.Index].Text, e.Font, e.Bounds, tabControlInjector.ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        /// <summary>
        /// While auto-centering is on, the first flush buffer label and text box are disabled, but
        /// the stored muFlushBufferFirst is left unchanged. The flag is written before the tray
        /// description is refreshed, so the refresh sees the new value.
        /// </summary>
        private void checkBoxAutoCenterFlowCell_CheckedChanged(object sender, EventArgs e)
        {
            bool bChecked = this.checkBoxAutoCenterFlowCell.Checked;
            // Needs mInjectorParams to be set, which holds only after a non-null file has been
            // delivered.
            this.mInjectorParams.mInjectorMethods.mbUseAutoCenterFlowCell = bChecked;
            this.lblFlushBufferFirst.Enabled = !bChecked;
            this.txtBoxFlushBufferFirst.Enabled = !bChecked;
            this.labelFlushBufferFirst.Enabled = !bChecked;
            this.checkbox_CheckedChanged(sender, e);
            this.SetTrayVialsGroupDescription();
            return;
        }

        /// <summary>
        /// Writes through mAlratoAquSampleQ, which reaches the same mInjectorParams object stored
        /// when the file loaded.
        /// </summary>
        private void checkBoxXenonLampOffAfterCompletion_CheckedChanged(object sender, EventArgs e)
        {
            this.mAlratoAquSampleQ.mInjectorParams.mInjectorMethods.mbXenonLampOffAfterCompletion =
                this.checkBoxXenonLampOffAfterCompletion.Checked;

            this.checkbox_CheckedChanged(sender, e);
            return;
        }

        /// <summary>
        /// Handles committed grid changes. A checked blank-file box (column 0) on a BlankGroup row
        /// needs a file: if the group has no name yet, a dialog asks for one, and cancelling
        /// unchecks the box again. Unchecking clears the name. Column 4 edits are ended. Every
        /// handled change, except a cancelled dialog, finishes with
        /// ReorganizeAfterBlankSampleCountChanged; exceptions are caught and dropped.
        /// </summary>
        private void dataGridViewInjectorGrps_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Changes in column 5 skip all handling, including the final reorganize call.
            if (e.ColumnIndex == 5)
                return;

            try
            {
                if (sender != this.dataGridViewInjectorGrps)
                {
                    return;
                }
                // The row comes from CurrentCell, not from e.RowIndex, so this branch assumes the
                // changed checkbox is the current cell.
                if ((e.ColumnIndex == 0) &&
                    (this.dataGridViewInjectorGrps.CurrentCell is DataGridViewCheckBoxCell))
                {
                    DataGridViewCheckBoxCell cellCheck = (DataGridViewCheckBoxCell)this.dataGridViewInjectorGrps.CurrentCell;
                    DataGridViewRow row = this.dataGridViewInjectorGrps.Rows[cellCheck.RowIndex];

                    //Cell item column is for a BlankGroup
                    if (row.Tag is BlankGroup)
                    {
                        checkbox_CheckedChanged(sender, e);
                        BlankGroup blankSelected = (BlankGroup)row.Tag;
                        // A null cell value makes this cast throw, which jumps to the catch and
                        // skips the reorganize call.
                        bool bChecked = (bool)cellCheck.Value;

                        //Check if user wants to use blank file
                        if (bChecked)
                        {
                            //Check if a blank file already exists
                            if (blankSelected.msBlankFileName.Length == 0)
                            {
                                //Create the Open Blank File Dialog Box
                                OpenFileDialog fileDlg = new OpenFileDialog();
                                fileDlg.Filter = "Supported files (*.blank)|*.blank";
                                fileDlg.Title = "Select Aqualog Blank File";
                                // A destination folder that is null or shorter than two characters
                                // (for example "" or "C") falls back to the default data path as
                                // the dialog's starting folder.
                                if ((mAlratoAquSampleQ.mFileSettings.msDestinationFolder == null) ||
                                    (mAlratoAquSampleQ.mFileSettings.msDestinationFolder.Length < 2))
                                {
                                    fileDlg.InitialDirectory = mAlratoAquSampleQ.msDefaultFilePathALRATOData;
                                }
                                else
                                {
                                    fileDlg.InitialDirectory = mAlratoAquSampleQ.mFileSettings.msDestinationFolder;
                                }
                                fileDlg.AddExtension = true;
                                fileDlg.CheckFileExists = true;
                                fileDlg.Multiselect = false;
                                DialogResult eDlgRslt = fileDlg.ShowDialog();
                                // The edit is committed before the value is reset to false.
                                // Setting Value raises CellValueChanged again, so the unchecked
                                // branch below runs for this row and clears the group's flag and
                                // file name; this outer call then returns without reorganizing.
                                if (eDlgRslt == DialogResult.Cancel)
                                {
                                    this.dataGridViewInjectorGrps.EndEdit();
                                    this.dataGridViewInjectorGrps.CommitEdit(DataGridViewDataErrorContexts.Commit);
                                    cellCheck.Value = false;
                                    return;
                                }
                                //Valid blank set the blank file name
                                blankSelected.msBlankFileName = string.Copy(fileDlg.FileName);
                            }
                            //set the grid cell control values - also update the config object in case we
                            //  do not get to commit cell edit for the file name cell
                            blankSelected.mbUseBlankFile = bChecked;
                            // Writing column 4 raises CellValueChanged for that column, which ends
                            // the edit and reorganizes through the column 4 branch.
                            row.Cells[4].Value = string.Copy(blankSelected.msBlankFileName);
                            this.dataGridViewInjectorGrps.EndEdit();
                            this.dataGridViewInjectorGrps.CommitEdit(DataGridViewDataErrorContexts.Commit);
                        }
                        else
                        {
                            // Clearing column 4 below also raises the column 4 path. The group
                            // object is updated after the commit, so it ends with mbUseBlankFile
                            // false and an empty name whatever the commit did.
                            checkbox_CheckedChanged(sender, e);
                            row.Cells[4].Value = "";
                            //set the grid cell control values - also update the config object in case we
                            //  do not get to commit cell edit for the file name cell
                            this.dataGridViewInjectorGrps.EndEdit();
                            this.dataGridViewInjectorGrps.CommitEdit(DataGridViewDataErrorContexts.Commit);
                            blankSelected.mbUseBlankFile = bChecked;
                            blankSelected.msBlankFileName = "";
                        }
                    }
                }
                else if (e.ColumnIndex == 4)
                {
                    checkbox_CheckedChanged(sender, e);
                    //end edit to commit the data to the cell
                    this.dataGridViewInjectorGrps.EndEdit();
                }

                // Reached for any handled column other than 5, including rows whose Tag is a
                // SampleGroup.
                ReorganizeAfterBlankSampleCountChanged();
            }
            catch (Exception ex)
            {
                string sExc = ex.Message;
            }
            return;
        }

        /// <summary>
        /// A checkbox cell changes its Value only when its edit is committed. Ending the edit on
        /// mouse-up commits it at once, so CellValueChanged fires without waiting for focus to
        /// leave the cell.
        /// </summary>
        private void dataGridViewInjectorGrps_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (sender != this.dataGridViewInjectorGrps)
                {
                    return;
                }
                if ((e.ColumnIndex == 0) &&
                    (this.dataGridViewInjectorGrps.CurrentCell is DataGridViewCheckBoxCell))
                {
                    this.dataGridViewInjectorGrps.EndEdit();
                }

            }
            catch (Exception ex)
            {
                string sExc = ex.Message;
            }
            return;
        }

        /// <summary>
        /// Double-clicking the file name (column 4) of a BlankGroup row whose box is checked
        /// reopens the file dialog. OK stores the new name and writes it to the cell, which raises
        /// the column 4 path of CellValueChanged. Cancel, or a row that does not qualify, just ends
        /// the edit.
        /// </summary>
        private void dataGridViewInjectorGrps_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (sender != this.dataGridViewInjectorGrps)
                {
                    return;
                }
                if ((e.ColumnIndex == 4) &&
                   (this.dataGridViewInjectorGrps.CurrentCell is DataGridViewTextBoxCell))
                {
                    DataGridViewRow row = this.dataGridViewInjectorGrps.Rows[e.RowIndex];

                    //Cell item column is for a BlankGroup that uses a blank file
                    if ((row.Tag is BlankGroup) && (row.Cells[0].Value is bool) && ((bool)row.Cells[0].Value))
                    {
                        checkbox_CheckedChanged(sender, e);
                        BlankGroup blankSelected = (BlankGroup)row.Tag;

                        OpenFileDialog fileDlg = new OpenFileDialog();
                        fileDlg.Filter = "Supported files (*.blank)|*.blank";
                        fileDlg.Title = "Select Aqualog Blank File";
                        fileDlg.AddExtension = true;
                        fileDlg.CheckFileExists = true;
                        fileDlg.Multiselect = false;

                        string sInitDir;
                        // An existing file seeds both the folder and the name: "folder\x.blank"
                        // starts in "folder" with "x.blank" filled in. Otherwise the dialog starts
                        // in the default data path and ignores the destination folder used by the
                        // checkbox handler.
                        if (blankSelected.msBlankFileName.Length > 0)
                        {
                            sInitDir = Path.GetDirectoryName(blankSelected.msBlankFileName);
                            fileDlg.FileName = Path.GetFileName(blankSelected.msBlankFileName);
                        }
                        else
                        {
                            sInitDir = mAlratoAquSampleQ.msDefaultFilePathALRATOData;
                        }
                        fileDlg.InitialDirectory = sInitDir;
                        DialogResult eDlgRslt = fileDlg.ShowDialog();

                        if (eDlgRslt == DialogResult.OK)
                        {
                            blankSelected.msBlankFileName = fileDlg.FileName;
                            row.Cells[4].Value = string.Copy(blankSelected.msBlankFileName);
                            // Returning here skips the EndEdit below; the cell write above has
                            // already raised its own change handling.
                            return;
                        }
                    }
                    this.dataGridViewInjectorGrps.EndEdit();
                }

            }
            catch (Exception ex)
            {
                string sExc = ex.Message;
            }
            return;
        }

        /// <summary>
        /// The grid can reuse one editing text box across cells, so each key filter is removed
        /// before it is added. This keeps a single copy attached no matter how often a cell in that
        /// column is edited.
        /// </summary>
        private void dataGridViewInjectorGrps_EditingControlShowing(object sender,
                                                                   DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                DataGridViewTextBoxEditingControl dataGridViewTextBoxCurrent =
                    (DataGridViewTextBoxEditingControl)e.Control;

                //text box for sample ID
                if (this.dataGridViewInjectorGrps.CurrentCell.ColumnIndex == 2)
                {
                    //Event for validating the input for keypresses on sample ID
                    dataGridViewTextBoxCurrent.KeyPress -= new KeyPressEventHandler(dataGridViewInjectorGrpsTextBoxSampleId_KeyPress);
                    dataGridViewTextBoxCurrent.KeyPress += new KeyPressEventHandler(dataGridViewInjectorGrpsTextBoxSampleId_KeyPress);
                }
                //text box for repeats
                else if (this.dataGridViewInjectorGrps.CurrentCell.ColumnIndex == 3)
                {
                    //Event for validating the input for keypresses on repeats
                    dataGridViewTextBoxCurrent.KeyPress -= new KeyPressEventHandler(dataGridViewInjectorGrpsTextBoxRepeats_KeyPress);
                    dataGridViewTextBoxCurrent.KeyPress += new KeyPressEventHandler(dataGridViewInjectorGrpsTextBoxRepeats_KeyPress);
                }
            }
            return;
        }

        /// <summary>
        /// Copies each cell's formatted value into the row's BlankGroup or SampleGroup before the
        /// edit is committed, so the objects hold the typed value even if the user saves without
        /// pressing Enter. Validation is never cancelled here.
        /// </summary>
        private void dataGridViewInjectorGrps_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            //Check the checkbox cells for group check box
            if (e.ColumnIndex == 0)
            {
                DataGridViewRow row = this.dataGridViewInjectorGrps.Rows[e.RowIndex];

                //Cell item column is for a BlankGroup
                if (row.Tag is BlankGroup)
                {
                    checkbox_CheckedChanged(sender, e);
                    BlankGroup blankGrp = (BlankGroup)row.Tag;
                    // The checkbox's formatted value is a bool, and the file name is re-read from
                    // column 4 so both fields of the group move together.
                    blankGrp.mbUseBlankFile = (bool)e.FormattedValue;
                    blankGrp.msBlankFileName = (string)row.Cells[4].Value; // BlankFile name - just in case customer did not use enter key before save
                }
            }
            //Check the sample id cell
            else if (e.ColumnIndex == 2)
            {
                DataGridViewRow row = this.dataGridViewInjectorGrps.Rows[e.RowIndex];

                //Cell item column is for a BlankGroup
                if (row.Tag is BlankGroup)
                {
                    checkbox_CheckedChanged(sender, e);
                    BlankGroup blankGrp = (BlankGroup)row.Tag;
                    blankGrp.msSampleID = (string)e.FormattedValue;
                }
                //Cell item column is for a SampleGroup
                else if (row.Tag is SampleGroup)
                {
                    checkbox_CheckedChanged(sender, e);
                    SampleGroup sampleGrp = (SampleGroup)row.Tag;
                    sampleGrp.msSampleID = (string)e.FormattedValue;
                }
            }
            //Check the sample group repeats cell
            else if (e.ColumnIndex == 3)
            {
                DataGridViewRow row = this.dataGridViewInjectorGrps.Rows[e.RowIndex];

                //Cell item column is for a SampleGroup
                if (row.Tag is SampleGroup)
                {
                    checkbox_CheckedChanged(sender, e);
                    SampleGroup sampleGrp = (SampleGroup)row.Tag;
                    uint uTemp = 0;
                    // Only text that parses as a uint replaces munSampleRepeatCount. For example,
                    // "12" stores 12, while "" keeps the previous count and still lets the edit
                    // through.
                    if (uint.TryParse((string)e.FormattedValue, out uTemp))
                    {
                        sampleGrp.munSampleRepeatCount = uTemp;
                    }
                }
            }
            //Check the blank group file name cell
            else if (e.ColumnIndex == 4)
            {
                DataGridViewRow row = this.dataGridViewInjectorGrps.Rows[e.RowIndex];

                //Cell item column is for a BlankGroup
                if (row.Tag is BlankGroup)
                {
                    checkbox_CheckedChanged(sender, e);
                    BlankGroup blankGrp = (BlankGroup)row.Tag;
                    blankGrp.msBlankFileName = (string)e.FormattedValue;
                }
            }
            return;
        }

        /// <summary>
        /// Sample IDs accept only letters, digits and control keys, up to 12 characters. The length
        /// test uses the text before this key, so with 12 characters already typed, a 13th letter
        /// is rejected but Backspace still works.
        /// </summary>
        private void dataGridViewInjectorGrpsTextBoxSampleId_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Reset first so that a key passing every check below is accepted.
            e.Handled = false;
            if (!Char.IsLetterOrDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                //Do not allow entry
                e.Handled = true;
                return;
            }
            // Ctrl+V passes the control-character test above, so it needs its own rejection to
            // keep pasted text out.
            if (e.KeyChar == 22) //Control-V = paste
            {
                //Do not allow entry
                e.Handled = true;
                return;
            }
            // The grid's editing control derives from TextBox, so this branch applies to grid
            // edits.
            if (sender is TextBox)
            {
                checkbox_CheckedChanged(sender, e);
                TextBox txtBoxTxtChangedSI = (TextBox)sender;
                if ((txtBoxTxtChangedSI.Text.Length >= 12) && !Char.IsControl(e.KeyChar))
                {
                    //Do not allow entry
                    e.Handled = true;
                }
            }
            return;
        }

        /// <summary>
        /// Repeats accept digits only, at most three, so typed values range from 0 to 999. For
        /// example, after "120" a fourth digit is refused.
        /// </summary>
        private void dataGridViewInjectorGrpsTextBoxRepeats_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
            {
                //Do not allow entry
                e.Handled = true;
                return;
            }
            if (e.KeyChar == 22) //Control-V = paste
            {
                //Do not allow entry
                e.Handled = true;
                return;
            }
            if (sender is TextBox)
            {
                checkbox_CheckedChanged(sender, e);
                TextBox txtBoxTxtChangedSI = (TextBox)sender;
                if ((txtBoxTxtChangedSI.Text.Length >= 3) && !Char.IsControl(e.KeyChar))
                {
                    //Do not allow entry
                    e.Handled = true;
                }
            }
            return;
        }

        /// <summary>
        /// The format combo is enabled only while date-time labels are on. Both the flag and the
        /// combo's SelectedIndex are written, and an index of -1 (no selection) is stored as is.
        /// </summary>
        private void checkBoxUseDateTimeFile_CheckedChanged(object sender, EventArgs e)
        {
            this.comboBoxDataStampFormat.Enabled = this.checkBoxUseDateTimeFile.Checked;
            this.mAlratoAquSampleQ.mFileSettings.mbUseDateTimeFileLabel = this.checkBoxUseDateTimeFile.Checked;
            this.mAlratoAquSampleQ.mFileSettings.mnDateTimeFileLabelStyle = this.comboBoxDataStampFormat.SelectedIndex;
            this.checkbox_CheckedChanged(sender, e);
            return;
        }

        /// <summary>
        /// Writes the same pair of settings as the checkbox handler, so a change to either control
        /// leaves the two settings consistent.
        /// </summary>
        private void comboBoxDataStampFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Write setting
            this.mAlratoAquSampleQ.mFileSettings.mbUseDateTimeFileLabel = this.checkBoxUseDateTimeFile.Checked;
            this.mAlratoAquSampleQ.mFileSettings.mnDateTimeFileLabelStyle = this.comboBoxDataStampFormat.SelectedIndex;
            this.checkbox_CheckedChanged(sender, e);
            return;
        }

        private void checkbox_CheckedChanged(object sender, EventArgs e)
        {
            return;
        }

        /// <summary>
        /// Also called directly, with null event args, by txtBoxFlushBuffer_Validated to record a
        /// change.
        /// </summary>
        private void TxtBox_TextChanged(object sender, EventArgs e)
        {
            if (this.mbUserCtrlInitLoadComplete)
            {
                this.mbUserCtrlChanged = true;
            }
            return;
        }

        private void CmboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.mbUserCtrlInitLoadComplete)
            {
                this.mbUserCtrlChanged = true;
            }
            return;
        }

        /// <summary>
        /// A non-TextBox sender, or text that does not parse as a double in the current culture,
        /// cancels validation and keeps focus on the box. An invalid entry is also fully selected
        /// and reported in a message box.
        /// </summary>
        private void TxtBoxDouble_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            double dTemp = 0.0;

            if (!(sender is TextBox))
            {
                e.Cancel = true;
                return;
            }
            TextBox txtBox = (TextBox)sender;
            if (!double.TryParse(txtBox.Text, out dTemp))
            {
                e.Cancel = true;
                ((TextBox)sender).Select();
                ((TextBox)sender).SelectAll();
                string sMsg = "Invalid parameter - " + txtBox.Text;
                MessageBox.Show(sMsg, "Invalid Parameter");
            }
        }

        /// <summary>
        /// Accepts either a TextBox, checked against its Text, or a grid text cell, checked against
        /// its EditedFormattedValue; any other sender cancels. Negative or empty input fails the
        /// uint parse. The range checks below apply only to text boxes, not grid cells.
        /// </summary>
        private void TxtBoxUInt32_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            uint uTemp = 0;
            string sTemp = null;
            TextBox txtBox = null;

            if (sender is TextBox)
            {
                txtBox = (TextBox)sender;
                sTemp = string.Copy(txtBox.Text);
            }
            else if (sender is DataGridViewTextBoxCell)
            {
                DataGridViewTextBoxCell dgTxtBoxCell = (DataGridViewTextBoxCell)sender;
                sTemp = string.Copy((string)dgTxtBoxCell.EditedFormattedValue);
            }
            else
            {
                e.Cancel = true;
                return;
            }
            if (!uint.TryParse(sTemp, out uTemp))
            {
                e.Cancel = true;
                if (sender is TextBox)
                {
                    ((TextBox)sender).Select();
                    ((TextBox)sender).SelectAll();
                }
                string sMsg = "Invalid parameter - " + sTemp;
                MessageBox.Show(sMsg, "Invalid Parameter");
                return;
            }

            //Check if it's one of the flush buffers
            if (txtBox != null)
            {
                if ((txtBox == this.txtBoxFlushBufferEnd) ||
                    (txtBox == this.txtBoxFlushBufferFirst) ||
                    (txtBox == this.txtBoxFlushBufferRepeat) )

                {
                    uint uVialUL = this.mInjectorParams.mInjectorConfig.mInjectorSampleTrayConfig.VialVolume_uL;
                    // The limit is 60% of the vial volume, truncated. For example, 1500 µL allows
                    // 0–900, and 1001 µL gives 600.6, which becomes 600. A vial volume of 0 allows
                    // only 0.
                    uint uFb60pcnt = (uint)((double)uVialUL * 0.60);
                    if (uTemp > uFb60pcnt)
                    {
                        e.Cancel = true;
                        string sMsg = "Invalid parameter - " + sTemp;
                        sMsg += Environment.NewLine;
                        sMsg += "Flush Buffer may only be 60% of vial size (0-";
                        sMsg += uFb60pcnt.ToString() + ")";
                        MessageBox.Show(sMsg, "Flush Buffer Too Large");
                        return;
                    }
                }
                else if (txtBox == this.textBoxCoolingHeatingTemp)
                {
                    // The limits are inclusive: 4 and 40 pass, while 3 and 41 cancel the edit.
                    if ((uTemp < 4) || (uTemp > 40))
                    {
                        e.Cancel = true;
                        string sMsg = "Invalid parameter - " + sTemp;
                        sMsg += Environment.NewLine;
                        sMsg += "Cooling / Heating range 4-40 °C";
                        MessageBox.Show(sMsg, "Parameter Out-of-Range");
                        return;
                    }
                }
                else if (txtBox == this.textBoxEquilibrateBeforeAcq)
                {
                    // The limits are inclusive: 1 and 300 seconds pass, while 0 cancels the edit.
                    if ((uTemp < 1) || (uTemp > 300))
                    {
                        e.Cancel = true;
                        string sMsg = "Invalid parameter - " + sTemp;
                        sMsg += Environment.NewLine;
                        sMsg += "Equilibration range 1-300 seconds";
                        MessageBox.Show(sMsg, "Parameter Out-of-Range");
                        return;
                    }
                }
            }

            return;
        }

        /// <summary>
        /// Runs only after Validating did not cancel, so the parse normally succeeds and the value
        /// is already in range. Flush buffer changes refresh the tray vial description; temperature
        /// and equilibration changes only mark the control as changed.
        /// </summary>
        private void txtBoxFlushBuffer_Validated(object sender, EventArgs e)
        {
            if (!(sender is TextBox))
            {
                return;
            }
            uint uTemp;
            TextBox txtBox = (TextBox)sender;
            if (txtBox == this.txtBoxFlushBufferFirst)
            {
                if (uint.TryParse(txtBox.Text, out uTemp))
                {
                    this.mInjectorParams.mInjectorMethods.muFlushBufferFirst = uTemp;
                    TxtBox_TextChanged(sender, null);
                    SetTrayVialsGroupDescription();
                }
            }
            else if (txtBox == this.txtBoxFlushBufferRepeat)
            {
                if (uint.TryParse(txtBox.Text, out uTemp))
                {
                    this.mInjectorParams.mInjectorMethods.muFlushBufferRepeat = uTemp;
                    TxtBox_TextChanged(sender, null);
                    SetTrayVialsGroupDescription();
                }
            }
            else if (txtBox == this.txtBoxFlushBufferEnd)
            {
                if (uint.TryParse(txtBox.Text, out uTemp))
                {
                    this.mInjectorParams.mInjectorMethods.muFlushBufferEnd = uTemp;
                    TxtBox_TextChanged(sender, null);
                    SetTrayVialsGroupDescription();
                }
            }
            else if (txtBox == this.textBoxCoolingHeatingTemp)
            {
                if (uint.TryParse(txtBox.Text, out uTemp))
                {
                    this.mInjectorParams.mInjectorMethods.muCoolingHeatingTempDegC = uTemp;
                    TxtBox_TextChanged(sender, null);
                }
            }
            else if (txtBox == this.textBoxEquilibrateBeforeAcq)
            {
                if (uint.TryParse(txtBox.Text, out uTemp))
                {
                    this.mInjectorParams.mInjectorMethods.muEquilibrateBeforeAcqSec = uTemp;
                    TxtBox_TextChanged(sender, null);
                }
            }
        }
    }
}
