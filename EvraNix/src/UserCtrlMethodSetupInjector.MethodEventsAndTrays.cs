using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.IO;


namespace EvraNix
{
    /// <summary>
    /// User Ctrl for the MethodSetup Tab when Selected Vially 
    /// Aquastar Injectors are connected to EvraNix
    /// </summary>
    public partial class UserCtrlMethodSetupInjector : UserControl
    {
        #region DataGridViewCellEvents

        /// <summary>
        /// If a combo box cell has been selected and is still in edit mode when 
        /// "dataGridView_CellLeave" is called, then we need to capture that
        /// entry to the associated InjectorMethodAction, and then return the data grid
        /// cell back to a non-edit text (string) mode.  This is to allow the cell to
        /// be properly formatted when it is displayed after the mouse moves away.
        /// </summary>
        /// <param name="sender"> The "dataGridView" object </param>
        /// <param name="e"> The "DataGridViewCellEventArgs for the dataGridView.CellLeave event </param>
        private void dataGridView_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (sender.GetType() != typeof(DataGridView))
            {
                return;
            }
            if (e.ColumnIndex == 3 || e.ColumnIndex == 4)
            {
                //This MethodSetup Page to Edit InjectorMethodActions is all handled
                //using a DataGridView currently, which allows editing of method actions.
                //But when a DataGridView ComboBox Cell is in "edit" mode (ie, the user is selecting
                //from the drop down list) then the DataGridView handling of the actual 
                //InjectorMethodAction objects go down the drain when the DataGridView "EditingControlShowing"
                //event changes to the actual DataGridViewComboBoxEditingControl.
                DataGridView dataGridView = (DataGridView)sender;
                dataGridView.GetType();

                Point vCurrentCell = dataGridView.CurrentCellAddress;

                //We are only handling when the CellLeave occurs for the ComboBox cell 
                //actually being in "edit" mode.
                DataGridViewCell oCell = dataGridView[e.ColumnIndex, e.RowIndex];
                if (oCell.GetType() != typeof(DataGridViewComboBoxCell))
                {
                    return;
                }

                // EditedFormattedValue is the text shown in the combo box editor, which may not be
                // committed to the cell yet. This is why it is read here before the cell is
                // replaced.
                string sSelectedSpeed = (string)oCell.EditedFormattedValue;


                //Handle setting the update to the associated InjectorMethodAction
                object oTag = dataGridView.Rows[e.RowIndex].Tag;
                if(oTag != null && oTag.GetType() == typeof(InjectorMethodAction))
                {
                    InjectorMethodAction oAction = (InjectorMethodAction)oTag;
                    ushort uSpeedVal = 0;
                    // Text that does not parse as a ushort leaves the action unchanged, but the
                    // cell is still converted to a text box showing that text.
                    if( ushort.TryParse(sSelectedSpeed, out uSpeedVal) )
                    {
                        if (e.ColumnIndex == 3)
                        {
                            oAction.muSpeedAspirate = uSpeedVal;
                        }
                        else if (e.ColumnIndex == 4)
                        {
                            oAction.muSpeedDispense = uSpeedVal;
                        }
                        TxtBox_TextChanged(null, null);
                    }
                }


                // Change the cell into a text box.
                //NOTE: This has to be on a delegate method so that the DataGridView
                //      can finish doing whatever it needs to do first, otherwise
                //      it crashes with an error in "EditingControlShowing" caused
                //      by trying to convert the Cell to a DataGridViewComboBoxCell.
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    // The change is deferred with BeginInvoke so the grid can finish its own
                    // CellLeave and editing-control handling before the combo box cell is swapped
                    // for a text box cell. The row and column come from vCurrentCell, which was
                    // captured earlier, not from e. By the time the delegate runs, the current
                    // cell may already have moved.
                    ChangeCellToTextBox(dataGridView, vCurrentCell.Y, vCurrentCell.X, sSelectedSpeed);
                }));
            }
        }


        /// <summary>
        /// Method to close out the specifc DataGridView cell being edited and go back
        /// to a non-editable display format.  So as soo as we're done pumping the specified
        /// speed combobox value to the InjectorMethodAction, we're closing out the DataGridView
        /// cell editing so that it will always display in non-edit mode after the 
        /// current cell is lost.
        /// </summary>
        /// <param name="dataGridView"> The "dataGridView" object </param>
        /// <param name="nRow"> The row to omit from view after closing out the editing mode </param>
        /// <param name="nColumn"> The column to omit from view after closing out the editing mode </param>
        /// <param name="sSelectedSpeed"> The selected pump speed for the nRow/nColumn </param>
        public void ChangeCellToTextBox(DataGridView dataGridView, int nRow, int nColumn, string sSelectedSpeed)
        {
            // ChangeCellToTextBox can be called from another thread. Replacing a grid cell must
            // happen on the UI thread.
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => ChangeCellToTextBox(dataGridView, nRow, nColumn, sSelectedSpeed)));
                return;
            }
            var cell = new DataGridViewTextBoxCell();
            cell.Style.BackColor = Color.PaleGoldenrod;
            // Assigning a new cell object replaces the combo box cell, and the new cell starts
            // empty. Its value must be set after it has been placed in the grid.
            dataGridView[nColumn, nRow] = cell;

            dataGridView[nColumn, nRow].Value = sSelectedSpeed;
        }


        /// <summary>
        /// For the grid including methods Blank and Sample to be run
        /// we must validate any combo box selected values 
        /// for pump speeds.  
        /// </summary>
        /// <param name="sender"> The "dataGridView" object </param>
        /// <param name="e"> The "DataGridViewCellValidatingEventArgs for the dataGridView.CellValidating event</param>
        private void dataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (sender.GetType() != typeof(DataGridView))
            {
                return;
            }
            DataGridView dataGridView = (DataGridView)sender;


            //---Start Check for Row 1,  Column [2] overall InjectorMethodAction volumes
            if (e.ColumnIndex == 2 && e.RowIndex == 1)
            {
                //Validating the cell for the cell the user just changed
                DataGridViewTextBoxCell oCellTxtBox = (DataGridViewTextBoxCell)dataGridView[e.ColumnIndex, e.RowIndex];
                // The generic unsigned integer check runs first. The range check below only ever
                // sees text that already passed that validation.
                TxtBoxUInt32_Validating(oCellTxtBox, e);
                if (e.Cancel)
                {
                    return;
                }

                //Getting the new "newVal" value ...
                string newVal = string.Copy((string)oCellTxtBox.EditedFormattedValue);
                uint uVolume = 0;
                if (uint.TryParse(newVal, out uVolume))
                {
                    // The combined volume in row 1, column 2 is limited to 20-200 µL. The action's
                    // muVolume is updated only when the value is inside that range.
                    if (uVolume < 20 || uVolume > 200)
                    {
                        e.Cancel = true;
                        string message = "Parameter " + newVal;
                        message += " outside of supported range of 20-200 µL.";
                        MessageBox.Show(message, "Invalid Parameter");

                        e.Cancel = true;
                    }
                    else
                    {
                        //Updating the overall combined blank/sample InjectorMethodAction tag for the Aspiration Method
                        DataGridView dataGrid = (DataGridView)sender;
                        object oTag = dataGrid.Rows[e.RowIndex].Tag;
                        if (oTag != null && oTag.GetType() == typeof(InjectorMethodAction))
                        {
                            InjectorMethodAction oAction = (InjectorMethodAction)oTag;
                            oAction.muVolume = uVolume;
                        }
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }

            //---Start Check to Set Pump Speeds
            if (e.ColumnIndex == 3 || e.ColumnIndex == 4)
            {

                DataGridViewCell oCell = dataGridView.CurrentCell;
                string sSelectedSpeed = (string)oCell.EditedFormattedValue;
                // An empty speed selection is accepted without a lookup in mlPumpSpeeds. Only the
                // cell's selection is cleared.
                if (sSelectedSpeed == null || sSelectedSpeed.Length < 1)
                {
                    oCell.Selected = false;
                    return;
                }

                //Check to see if the user picked a valid speed value...
                if (!mlPumpSpeeds.Contains(sSelectedSpeed))
                {
                    string message = "Invalid Speed Value: ";
                    message = message + sSelectedSpeed + Environment.NewLine;
                    // The message shows the first and last entries of mlPumpSpeeds as the allowed
                    // range, so the list is expected to be in ascending order.
                    message += string.Format("Please select a value between {0}-{1}", mlPumpSpeeds[0], mlPumpSpeeds[mlPumpSpeeds.Count - 1]);

                    MessageBox.Show(message, "Invalid Speed Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                }
            }
            //---Finish Check to Set Pump Speeds


            //---Start Check to Use OR NOT use Blank/Sample Air Gap
            if (e.ColumnIndex == 0 || e.RowIndex == 1)
            {
                //This MethodSetup Page to Edit InjectorMethodActions is all handled
                //using a DataGridView currently, which allows editing of method actions.
                DataGridView oDataGridView = (DataGridView)sender;
                oDataGridView.GetType();

                Point vCurrentCell = oDataGridView.CurrentCellAddress;

                //We are only handling the check box cell.
                DataGridViewCell oCell = oDataGridView[e.ColumnIndex, e.RowIndex];
                // This block only acts on check box cells, whatever column or row matched the
                // condition above.
                if (oCell.GetType() != typeof(DataGridViewCheckBoxCell))
                {
                    return;
                }
                DataGridViewCheckBoxCell oCheckCell = (DataGridViewCheckBoxCell)oCell;

                //Get the boolean value of whether to use the air gap or not
                bool bUse = (bool)oCheckCell.EditingCellFormattedValue;

                //Set the value for use/not use air gaps in the InjectorMethodAction objects
                if (oDataGridView == dataGridViewMethodBlank)
                {
                    InjectorMethodAction oAction;
                    oAction = mInjectorParams.mInjectorMethods.mMethodBlankAirGap;
                    oAction.mbUseMethod = bUse;

                    mbUserCtrlChanged = true;
                }
                else if (oDataGridView == dataGridViewMethodSample)
                {
                    InjectorMethodAction oAction;
                    oAction = mInjectorParams.mInjectorMethods.mMethodSampleAirGap;
                    oAction.mbUseMethod = bUse;

                    mbUserCtrlChanged = true;
                }
            }
            //---Finish Check to Use OR NOT use Blank/Sample Air Gap            
        }

        #endregion

        #region ControlEvents

        /// <summary>
        /// Method to handle resetting the MethodBlank "Wash" InjectorMethodAction
        /// and the MethodSample "Wash" InjectorMethodAction to reflect the new
        /// Wash Count volume basees on the calculated volume in the InjectorVolumeConfig
        /// in the current InjectorParams.mInjectorConfig
        /// </summary>
        /// <param name="sender"> numUpDownWashCount (not needed)</param>
        /// <param name="e"> (not needed)</param>
        private void numUpDownWashCount_ValueChanged(object sender, EventArgs e)
        {
            try
            {

                if (mInjectorParams == null || mInjectorParams.mInjectorConfig == null || mInjectorParams.mInjectorConfig.mInjectorVolumeConfig == null)
                {
                    return;
                }
                InjectorVolumeConfig oInjectVolConfig = mInjectorParams.mInjectorConfig.mInjectorVolumeConfig;

                // The NumericUpDown decimal value is truncated to uint. The control's range must
                // not allow negative values.
                mInjectorParams.mInjectorMethods.muWashCount = (uint)(numUpDownWashCount.Value);

                DataGridViewRow oRow = null;
                InjectorMethodAction oAction = null;
                for (int n = 0; n < dataGridViewMethodBlank.Rows.Count; n++)
                {
                    oRow = dataGridViewMethodBlank.Rows[n];
                    if (oRow.Tag.GetType() == typeof(InjectorMethodAction))
                    {
                        oAction = (InjectorMethodAction)oRow.Tag;
                        if (oAction.meMethodType == EvraNix.InjectorMethod.Wash)
                        {
                            // Wash volume is sample loop volume × wash count + flow cell volume +
                            // flow cell tubing volume. For example, a 100 µL loop, 3 washes, a 50
                            // µL flow cell and 20 µL of tubing give 370 µL. The same formula is
                            // applied to the wash rows of both grids.
                            oAction.muVolume = oInjectVolConfig.munVolSampleLoop;
                            oAction.muVolume *= mInjectorParams.mInjectorMethods.muWashCount;
                            oAction.muVolume += oInjectVolConfig.munVolFlowCell;
                            oAction.muVolume += oInjectVolConfig.munVolFlowcellTubing;
                            // The grid cell is written as well, so the displayed volume matches
                            // the action.
                            oRow.Cells[2].Value = oAction.muVolume;
                        }
                    }
                }
                for (int n = 0; n < dataGridViewMethodSample.Rows.Count; n++)
                {
                    oRow = dataGridViewMethodSample.Rows[n];
                    if (oRow.Tag.GetType() == typeof(InjectorMethodAction))
                    {
                        oAction = (InjectorMethodAction)oRow.Tag;
                        if (oAction.meMethodType == EvraNix.InjectorMethod.Wash)
                        {
                            oAction.muVolume = oInjectVolConfig.munVolSampleLoop;
                            oAction.muVolume *= mInjectorParams.mInjectorMethods.muWashCount;
                            oAction.muVolume += oInjectVolConfig.munVolFlowCell;
                            oAction.muVolume += oInjectVolConfig.munVolFlowcellTubing;
                            oRow.Cells[2].Value = oAction.muVolume;
                        }
                    }
                }

                mbUserCtrlChanged = true;
            }
            catch(Exception err)
            {
                _ = err.Message;
            }
        }

        /// <summary>
        /// Method to handle the "Before and After" air gap type being checked,
        /// to allow the user to select whether to when to use the "radio" button
        /// type air gap, if desired.
        /// </summary>
        /// <param name="sender"> radioButtonAirGapBeforeAndAfter (not needed)</param>
        /// <param name="e"> (not needed)</param>
        private void radioButtonAirGapBeforeAndAfter_CheckedChanged(object sender, EventArgs e)
        {
            //Ignore if making changes...
            if (mbAirGapChanging == false)
            {
                // Setting Checked on the other radio buttons raises their CheckedChanged handlers.
                // Setting this flag first makes those nested calls return without changing
                // anything, and it must be cleared at the end.
                mbAirGapChanging = true;
                radioButtonAirGapBefore.Checked = false;
                radioButtonAirGapAfter.Checked = false;
                radioButtonAirGapBeforeAndAfter.Checked = true;
                mInjectorParams.mInjectorMethods.meAirGapType = AirGapType.BeforeAndAfter;
                mbUserCtrlChanged = true;
                mbAirGapChanging = false;
            }
        }

        /// <summary>
        /// Method to handle the "Before" air gap type being checked,
        /// to allow the user to select whether to when to use the "radio" button
        /// type air gap, if desired.
        /// </summary>
        /// <param name="sender"> radioButtonAirGapBefore (not needed)</param>
        /// <param name="e"> (not needed)</param>
        private void radioButtonAirGapBefore_CheckedChanged(object sender, EventArgs e)
        {
            //Ignore if making changes...
            if (mbAirGapChanging == false)
            {
                mbAirGapChanging = true;
                radioButtonAirGapBefore.Checked = true;
                radioButtonAirGapAfter.Checked = false;
                radioButtonAirGapBeforeAndAfter.Checked = false;
                mInjectorParams.mInjectorMethods.meAirGapType = AirGapType.Before;
                mbUserCtrlChanged = true;
                mbAirGapChanging = false;
            }
        }

        /// <summary>
        /// Method to handle the "After" air gap type being checked,
        /// to allow the user to select whether to when to use the "radio" button
        /// type air gap, if desired.
        /// </summary>
        /// <param name="sender"> radioButtonAirGapAfter (not needed)</param>
        /// <param name="e"> (not needed)</param>
        private void radioButtonAirGapAfter_CheckedChanged(object sender, EventArgs e)
        {
            //Ignore if making changes...
            if (mbAirGapChanging == false)
            {
                mbAirGapChanging = true;
                radioButtonAirGapBefore.Checked = false;
                radioButtonAirGapAfter.Checked = true;
                radioButtonAirGapBeforeAndAfter.Checked = false;
                mInjectorParams.mInjectorMethods.meAirGapType = AirGapType.After;
                mbUserCtrlChanged = true;
                mbAirGapChanging = false;
            }
        }
        #endregion

        #region TrayPageSetups
        /// <summary>
        /// Initialize the list for managing the vial image positions displayed on the
        /// "Injectors Trays" page.
        /// </summary>
        private void PageSetup_Trays()
        {
            mlInjectorVials = new List<InjectorVial>();
        }

        /// <summary>
        /// Method to leave all the Control values for the "Injector Trays" and 
        /// grid entries for the "Injector Groups" re-polulated to reflect a new
        /// AquSamepleQ*.xml file being loaded to the Aqualog AutoInjector.
        /// </summary>
        private void ClearControlsForNewSampleQFileTrays()
        {
        }

        /// <summary>
        /// Method call to leave all the Control values for the "Injector Trays" and 
        /// grid entries for the "Injector Groups" re-populated to reflect a new
        /// AquSamepleQ*.xml file being loaded to the Aqualog AutoInjector.
        /// </summary>
        private void SetControlsForNewSampleQFileTrays()
        {

            //Repopulate the overall group Sample data
            try
            {
                labelPositionVal.Text = "";
                labelDesciptionVal.Text = "";

                if (mInjectorParams != null && mInjectorParams.mInjectorConfig != null)
                {
                    InjectorSampleTrayConfig oSetVialConfig = null;
                    if (mInjectorParams.mInjectorConfig.mInjectorSampleTrayConfig  == null)
                    {
                        //If some reason the loaded AquaSampleFile has no /Sample Trays/ section, 
                        //then we'll default the Sample Tray setting to the current selection.
                        object oTag = cbSampleTrays.SelectedItem;
                        if(oTag.GetType() == typeof(InjectorSampleTrayConfig) )
                        {
                            oSetVialConfig = (InjectorSampleTrayConfig)oTag;
                        }
                        else
                        {
                            oSetVialConfig = new InjectorSampleTrayConfig();
                        }
                    }
                    else
                    {
                        oSetVialConfig = mInjectorParams.mInjectorConfig.mInjectorSampleTrayConfig;
                    }
                    // The tray dimensions come from the loaded file's tray section. If the file
                    // has none, the currently selected tray type is used, and a default
                    // InjectorSampleTrayConfig is used when the selected item is not one.
                    BuildTrays(oSetVialConfig.munTrayVialCols, oSetVialConfig.munTrayVialRows);
                    
                    
                    
                }

            }
            catch(Exception err)
            {
                _ = err.Message;
            }
        }

        /// <summary>
        /// Method to run the setup of the Control values for the "Injector Trays" 
        /// tableLayoutPanel for the "Sample Tray 1/2 Vials" tableLayoutPanel.
        /// </summary>
        /// <param name="uTrayCols"> The cols (or "A" to "B" etc info for the trays </param>
        /// <param name="uTrayRows"> The rows (or "1", "2", "3" etc info for the trays </param>
        public void BuildTrays(UInt32 uTrayCols, UInt32 uTrayRows)
        {
            muTrayCols = uTrayCols;
            muTrayRows = uTrayRows;
            // The order matters. The grid must be laid out before vials are added, and the vials
            // must exist before SetTrayVialsGroupDescription looks them up by grid position.
            BuildTraysTableLayoutPanel(uTrayCols, uTrayRows);
            BuildTraysVials();
            SetTrayVialsGroupDescription();
        }

        /// <summary>
        /// Method call to leave all the Control values for the "Injector Trays" and 
        /// grid entries for the "Injector Groups" re-populated to reflect a new
        /// AquSamepleQ*.xml file being loaded to the Aqualog AutoInjector.
        /// </summary>
        /// <param name="uTrayCols"> The cols (or "A" to "B" etc info for the trays </param>
        /// <param name="uTrayRows"> The rows (or "1", "2", "3" etc info for the trays </param>
        public void BuildTraysTableLayoutPanel(UInt32 uTrayCols, UInt32 uTrayRows)
        {
            try
            {
                muTrayCols = uTrayCols;
                muTrayRows = uTrayRows;

                UInt16 uColCount2 = (UInt16)(uTrayCols * 2);
                // 100 / uColCount2 is integer division done before the result is stored as a
                // float. For example, 8 tray columns gives uColCount2 = 16 and 100 / 16 = 6, not
                // 6.25.
                float vTableColPerunCnt = 100 / uColCount2;
                // The row percentage is also computed in integer arithmetic and cast afterwards.
                // For example, 12 rows gives 100 / 12 = 8.
                float vTableRowPercent = (float)(100 / uTrayRows);
                tableLayoutPanelTrays.SuspendLayout();
                tableLayoutPanelTrays.Controls.Clear();
                tableLayoutPanelTrays.ColumnStyles.Clear();
                tableLayoutPanelTrays.RowStyles.Clear();
                // Column layout is one 30 px label column, the tray 1 vial columns, one 40 px gap
                // column, the tray 2 vial columns, and one 30 px label column. That is 2 * cols +
                // 3, so 8 tray columns gives 19 grid columns.
                tableLayoutPanelTrays.ColumnCount = uColCount2 + 3;
                // Row layout is one 30 px header row for the letters, one row per vial row, and
                // one 20 px footer row for the letters. For example, 12 rows gives 14 grid rows.
                tableLayoutPanelTrays.RowCount = (int)uTrayRows + 2;
                // FixedSize means adding a control outside the declared rows or columns throws
                // instead of growing the grid. This is why the counts must be set before the
                // styles and controls are added.
                tableLayoutPanelTrays.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;


                //Setup the Initial Tray stylings
                tableLayoutPanelTrays.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30));
                for (ushort uCol = 0; uCol < uTrayCols; uCol++)
                {
                    tableLayoutPanelTrays.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, vTableColPerunCnt));
                }
                tableLayoutPanelTrays.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40));
                for (ushort uCol = 0; uCol < uTrayCols; uCol++)
                {
                    tableLayoutPanelTrays.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, vTableColPerunCnt));
                }
                tableLayoutPanelTrays.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30));
                tableLayoutPanelTrays.RowStyles.Add(new RowStyle(SizeType.Absolute, 30));
                for (ushort uRow = 0; uRow < uTrayRows; uRow++)
                {
                    tableLayoutPanelTrays.RowStyles.Add(new RowStyle(SizeType.Percent, vTableRowPercent));
                }
                tableLayoutPanelTrays.RowStyles.Add(new RowStyle(SizeType.Absolute, 20));


                tableLayoutPanelTrays.ResumeLayout();
            }
            catch (Exception err)
            {
                _ = err.Message;
            }
        }

        /// <summary>
        /// Method to handle custom drawing of the tableLayoutPanelTrays control,
        /// which creates visible rectangles around the "Aqua Sample Tray 1" and 
        /// "Aqua Sample Tray 2" groups of vials.
        /// </summary>
        /// <param name="sender"> tableLayoutPanelTrays (not needed)</param>
        /// <param name="e"> The PaintEventArgs for the tableLayoutPanelTrays.Paint event</param>
        private void tableLayoutPanelTrays_Paint(object sender, PaintEventArgs e)
        {
            int uPosX1, uPosY1, uPosX2, uPosY2;
            uPosX1 = uPosY1 = uPosX2 = uPosY2 = 0;
            int nRowCount = tableLayoutPanelTrays.RowCount;
            int nColCount = tableLayoutPanelTrays.ColumnCount;
            // Painting can happen before BuildTraysTableLayoutPanel has sized the grid for the
            // current tray dimensions. Drawing is skipped until the row and column counts match
            // the 2 * cols + 3 by rows + 2 layout.
            if(nRowCount < muTrayRows + 2)
            {
                return;
            }
            if(nColCount < ((muTrayCols * 2) + 3))
            {
                return;
            }

            //Draw rectangle from top-left of Tray 1/Row 1 to bottom-right Tray 1/Last Row
            Pen vPenHilite = new Pen(Color.Black, 3);
            if(moTrayVial1BottomLeft == null || moTrayVial1TopRight == null)
            {
                return;
            }

            //The rectangle to be drawn ...
            uPosX1 = moTrayVial1BottomLeft.Location.X - 10;
            uPosY1 = moTrayVial1TopRight.Location.Y - 10;
            uPosX2 = moTrayVial1TopRight.Location.X - moTrayVial1BottomLeft.Location.X;
            uPosX2 += (moTrayVial1TopRight.Width + 20);
            uPosY2 = moTrayVial1BottomLeft.Location.Y - moTrayVial1TopRight.Location.Y;
            uPosY2 += (moTrayVial1BottomLeft.Height + 20);
            Rectangle vRec1 = new Rectangle(uPosX1, uPosY1, uPosX2, uPosY2);
            e.Graphics.DrawRectangle(vPenHilite, vRec1);

            //Draw rectangle from top left/Row ~(muTrayCols + 2) to bottom-right ~(muTrayCols + 2) row
            if(moTrayVial2BottomLeft == null || moTrayVial2TopRight == null)
            {
                return;
            }

            //The rectangle to be drawn ...
            uPosX1 = moTrayVial2BottomLeft.Location.X - 10;
            uPosY1 = moTrayVial2TopRight.Location.Y - 10;
            uPosX2 = moTrayVial2TopRight.Location.X - moTrayVial2BottomLeft.Location.X;
            uPosX2 += (moTrayVial2TopRight.Width + 20);
            uPosY2 = moTrayVial2BottomLeft.Location.Y - moTrayVial2TopRight.Location.Y;
            uPosY2 += (moTrayVial2BottomLeft.Height + 20);
            Rectangle vRec2 = new Rectangle(uPosX1, uPosY1, uPosX2, uPosY2);
            e.Graphics.DrawRectangle(vPenHilite, vRec2);
        }


        /// <summary>
        /// Method to handle BUilding the Injector group described trays "A-H/1,2,3,4..." etc.
        /// </summary>
        private void BuildTraysVials()
        {
            try
            {
                if(mlInjectorVials == null || mInjectorParams == null || mInjectorParams.BlankGroups == null )
                {
                    return;
                }
                mlInjectorVials.Clear();

                InjectorVial oVial = null;
                // The vial volume in µL becomes the length of the usage bar. Each hovered vial's
                // usage blocks are drawn against that length.
                InjectorSampleTrayConfig oTrayConfig = mInjectorParams.mInjectorConfig.mInjectorSampleTrayConfig ?? (cbSampleTrays.SelectedItem as InjectorSampleTrayConfig) ?? new InjectorSampleTrayConfig();
                int nVialVolTotalCnt = (int)(oTrayConfig.VialVolume_uL);
                SetupVialUsageBlockedProrgressBar(nVialVolTotalCnt);



                for (ushort usTray = 1; usTray <= 2; usTray++)
                {
                    // Vial row 1 is placed in the last vial row of the grid, just above the
                    // footer. nRow counts down from there, so row numbers rise from the bottom of
                    // the panel to the top.
                    int nRow = tableLayoutPanelTrays.RowCount - 2;
                    int vTableCol = 1;
                    if (usTray != 1)
                    {
                        // Tray 2 starts after the left label column, the tray 1 columns and the
                        // gap column. With 8 tray columns, tray 1 occupies grid columns 1 to 8 and
                        // tray 2 starts at column 10.
                        vTableCol = (int)muTrayCols + 2;
                    }

                    ushort usRowVal = 1;
                    for (ushort uRow = 1; uRow <= muTrayRows; uRow++)
                    {
                        // vTableRow is used as the grid column index. It starts at the first
                        // column of the current tray and advances once per vial column.
                        int vTableRow = vTableCol;

                        //Do the row stuff for the 1, 2, 3, 4 etc. endings
                        Label lbl;
                        // Row number labels are added only while building tray 1. They sit in the
                        // outermost label columns, which border the left of tray 1 and the right
                        // of tray 2.
                        if (usTray == 1)
                        {
                            lbl = new Label();
                            lbl.Text = usRowVal.ToString();
                            lbl.TextAlign = ContentAlignment.MiddleLeft;
                            lbl.BackColor = Color.Transparent;
                            lbl.Dock = DockStyle.Fill;
                            tableLayoutPanelTrays.Controls.Add(lbl, 0, nRow);

                            //Same as top left, but at other end...
                            lbl = new Label();
                            lbl.Text = usRowVal.ToString();
                            lbl.TextAlign = ContentAlignment.MiddleRight;
                            lbl.BackColor = Color.Transparent;
                            lbl.Dock = DockStyle.Fill;
                            tableLayoutPanelTrays.Controls.Add(lbl, tableLayoutPanelTrays.ColumnCount - 1, nRow);
                        }

                        //Do the A-H stuff for the top of the trayes
                        char cChar = 'A';
                        for (ushort uCol = 1; uCol <= muTrayCols; uCol++)
                        {
                            //Do the A-H stuff for the top of the trayes
                            if (uRow == 1)
                            {
                                lbl = new Label();
                                lbl.Text = cChar.ToString();
                                lbl.TextAlign = ContentAlignment.MiddleCenter;
                                lbl.BackColor = Color.Transparent;
                                lbl.Dock = DockStyle.Fill;
                                tableLayoutPanelTrays.Controls.Add(lbl, vTableRow, 0);

                                //Same as top left, but at other end...
                                lbl = new Label();
                                lbl.Text = cChar.ToString();
                                lbl.TextAlign = ContentAlignment.MiddleCenter;
                                lbl.BackColor = Color.Transparent;
                                lbl.Dock = DockStyle.Fill;
                                tableLayoutPanelTrays.Controls.Add(lbl, vTableRow, tableLayoutPanelTrays.RowCount - 1);
                            }


                            //Now the vials
                            oVial = new InjectorVial();
                            mlInjectorVials.Add(oVial);
                            tableLayoutPanelTrays.Controls.Add(oVial, vTableRow, nRow);
                            oVial.Dock = System.Windows.Forms.DockStyle.None;
                            oVial.Anchor = AnchorStyles.None;
                            int vHeight = oVial.Height;
                            int vWidth = oVial.Width;
                            int vShorterDim;
                            // The vial is made square using its shorter side, so the vial image
                            // keeps equal width and height whatever the cell shape.
                            if (vWidth < vHeight)
                            {
                                vShorterDim = vWidth;
                            }
                            else
                            {
                                vShorterDim = vHeight;
                            }
                            oVial.Height = vShorterDim;
                            oVial.Width = vShorterDim;

                            // The position text has the form "Tray 1: 3B", with the row number
                            // before the column letter. The hover label depends on the "Tray "
                            // prefix being exactly five characters long.
                            string sPosition = string.Format("Tray {0}: {1}{2}", usTray, usRowVal, cChar);
                            oVial.SetVialUnused(sPosition);

                            oVial.pictureBoxVial.MouseEnter += pictureBoxVial_MouseEnter;
                            oVial.pictureBoxVial.MouseLeave += pictureBoxVial_MouseLeave;


                            // The first vial created in a tray (row 1, column 1) is its
                            // bottom-left corner, because rows are placed from the bottom up.
                            // Tray_Paint uses it as one corner of the outline.
                            if (uRow == 1 && uCol == 1)
                            {
                                if (usTray == 1)
                                {
                                    moTrayVial1BottomLeft = oVial;
                                }
                                else if (usTray == 2)
                                {
                                    moTrayVial2BottomLeft = oVial;
                                }
                            }
                            cChar++;
                            vTableRow++;
                        }//End for each tray column

                        usRowVal++;
                        nRow--;
                    }//End for each tray row

                    // After both loops finish, oVial holds the last vial created for this tray
                    // (top row, last column). That vial becomes the top-right corner of the
                    // outline.
                    if(usTray == 1)
                    {
                        moTrayVial1TopRight = oVial;
                    }
                    else if (usTray == 2)
                    {
                        moTrayVial2TopRight = oVial;
                    }
                }//End for both overall trays
            }
            catch(Exception err)
            {
                _ = err.Message;
            }
        }

        /// <summary>
        /// Method to handle determining which tray/vial gets which group name,Sample Qty,Fill Volume. 
        /// </summary>
        private void SetTrayVialsGroupDescription()
        {
            try
            {
                if(mbpbVialUsage == null || mInjectorParams == null || mInjectorParams.BlankGroups  == null )
                {
                    return;
                }
                // The usage bar stays hidden until a used vial is hovered.
                mbpbVialUsage.Visible = false;
                InjectorVial oVial = null;


                mFormVialAssigInfo.ClearInfo();
                mFormVialAssigInfo.AqualogSampleQFile = mAlratoAquSampleQ.msCurrentAquSampleQFileName;

                int nBlankIndex = 0;
                BlankGroup oBlank = null;
                int nSampleIndex = 0;
                SampleGroup oSampleGrp = null;

                // The exceeded flag is cleared before the walk so that it reflects only the vials
                // assigned in this pass.
                mInjectorParams.mbVialVolumeExceeded = false;

                //NOTE: One Sample Group gets its own Vial(s), so get the grouping from
                //      the InjectorParams.BlankGroups.
                for (ushort usTray = 1; usTray <= 2; usTray++)
                {
                    int nRow = tableLayoutPanelTrays.RowCount - 2;
                    int vTableCol = 1;
                    if (usTray != 1)
                    {
                        vTableCol = (int)muTrayCols + 2;
                    }

                    ushort usRowVal = 1;
                    for (ushort uRow = 1; uRow <= muTrayRows; uRow++)
                    {
                        int vTableRow = vTableCol;

                        for (ushort usCol = 1; usCol <= muTrayCols; usCol++)
                        {
                            // Vials are located by grid position rather than through
                            // mlInjectorVials. The loop must therefore walk the same column and
                            // row order as BuildTraysVials to hit the same cells.
                            object oVialCntrl = tableLayoutPanelTrays.GetControlFromPosition(vTableRow, nRow);
                            if(oVialCntrl.GetType() == typeof(InjectorVial))
                            {
                                oVial = (InjectorVial)oVialCntrl;
                                string sGrpDesc = null;

                                // Once every blank group has been assigned, all remaining vial
                                // positions in both trays are marked unused.
                                if(nBlankIndex >= mInjectorParams.BlankGroups.Count)
                                {
                                    oVial.SetVialUnused(null);
                                    vTableRow++;
                                    continue;

                                }


                                // A blank that does not use a blank file takes a vial of its own.
                                // A blank that does use a blank file takes no vial; its file name
                                // is only listed, and its first sample group goes into this vial
                                // instead.
                                if (oBlank == null)
                                {
                                    //The first, or next, blank...
                                    oBlank = mInjectorParams.BlankGroups[nBlankIndex];
                                    if (oBlank.mbUseBlankFile == false)
                                    {
                                        sGrpDesc = oBlank.msSampleNum + oBlank.msSampleID;
                                        oVial.SetVialBlank(sGrpDesc, oBlank, mInjectorParams);

                                        //Analyzing the total volume of these samples against the vial volume
                                        if (oVial.VialVolumeExceeded == true)
                                        {
                                            mInjectorParams.mbVialVolumeExceeded = true;
                                        }
                                    }
                                    else
                                    {
                                        string sFileName = Path.GetFileName(oBlank.msBlankFileName);
                                        sFileName += " (Blank File)";
                                        mFormVialAssigInfo.AddStringToTextBox(sFileName);

                                        oSampleGrp = oBlank.SampleGroups[nSampleIndex];
                                        sGrpDesc = oBlank.msSampleNum + oSampleGrp.msSampleNum + oSampleGrp.msSampleID;
                                        if (oSampleGrp.munSampleRepeatCount > 0)
                                        {
                                            sGrpDesc += string.Format("[R0-R{0}]", oSampleGrp.munSampleRepeatCount);
                                        }
                                        oVial.SetVialSample(sGrpDesc, oSampleGrp, mInjectorParams);

                                        //Analyzing the total volume of these samples can't exceed maxfill
                                        if (oVial.VialVolumeExceeded == true)
                                        {
                                            mInjectorParams.mbVialVolumeExceeded = true;
                                        }

                                        nSampleIndex++;
                                    }
                                }
                                else if (oSampleGrp == null)
                                {

                                    oSampleGrp = oBlank.SampleGroups[nSampleIndex];
                                    sGrpDesc = oBlank.msSampleNum + oSampleGrp.msSampleNum + oSampleGrp.msSampleID;
                                    if (oSampleGrp.munSampleRepeatCount > 0)
                                    {
                                        sGrpDesc += string.Format("[R0-R{0}]", oSampleGrp.munSampleRepeatCount);
                                    }
                                    oVial.SetVialSample(sGrpDesc, oSampleGrp, mInjectorParams);

                                    //Determine if Blank -> Sample Group -> Vial Volumes are used
                                    //to determine what the total vial volume wld be, and if it is exceeded...
                                    if (oVial.VialVolumeExceeded == true)
                                        mInjectorParams.mbVialVolumeExceeded = true;

                                    nSampleIndex++;
                                }

                                mFormVialAssigInfo.AddSampleVialInfoItem(oVial.VialStateBlank, oVial.VialDescription, oVial.VialPosition);


                                //Test for advancing to the next blank...
                                oSampleGrp = null;
                                // After all sample groups of a blank have been placed, the next
                                // vial starts the next blank group. A blank with an empty
                                // SampleGroups list also advances here, right after its blank
                                // vial.
                                if (nSampleIndex >= oBlank.SampleGroups.Count)
                                {
                                    nSampleIndex = 0;
                                    oBlank = null;
                                    nBlankIndex++;
                                }
                            }
                            vTableRow++;
                        }//End for trays row or col

                        usRowVal++;
                        nRow--;
                    }//End for both overall trays rows or col
                }


                //Check to see if any vails exceeded their volume "sizes" - Set the label accordingly !                
                labelVialVolExceeded.Visible = mInjectorParams.mbVialVolumeExceeded;

                //The ""labelVialVolExceeded2" gets set because the max sample per vial label is also set
                //or not set ...
                if (mInjectorParams.mbVialVolumeExceeded == true)
                {
                    if (labelMaxSamplesPerVialsExceeded.Visible == false)
                    {
                        labelVialVolExceeded2.Visible = mInjectorParams.mbVialVolumeExceeded;
                    }
                }
                else
                {
                    labelVialVolExceeded2.Visible = mInjectorParams.mbVialVolumeExceeded;
                }




                //Check for any individual vails exceeding their volume "sizes" - highlight the cell !
                int nVialUesdCntr = 0;
                DataGridViewTextBoxCell oVialUsedVolCell = null;
                DataGridViewCheckBoxCell oRecheckCell = null;
                foreach(DataGridViewRow vRow in dataGridViewInjectorGrps.Rows)
                {
                    try
                    {
                        oVialUsedVolCell = null;
                        oRecheckCell = null;

                        // Column 5 is first reset to a blank, grey cell on every row. Highlighting
                        // from an earlier pass does not carry over to rows that no longer need it.
                        object vTextCell = vRow.Cells[5];
                        if (vTextCell is DataGridViewTextBoxCell)
                        {
                            oVialUsedVolCell = (DataGridViewTextBoxCell)vTextCell;
                            oVialUsedVolCell.Value = " ";
                            vRow.Cells[5].Style.BackColor = Color.LightGray;
                            vRow.Cells[5].Style.ForeColor = Color.Black;
                        }


                        bool bGood = true;
                        object oRecheckVal = vRow.Cells[0];
                        if (oRecheckVal is DataGridViewCheckBoxCell)
                        {
                            oRecheckCell = (DataGridViewCheckBoxCell)oRecheckVal;
                            if (Convert.ToBoolean(oRecheckCell.Value) == true)
                            {
                                bGood = false;
                            }
                        }
                        // Grid rows are paired with mlInjectorVials by position. The vial counter
                        // advances only for rows that are not marked in column 0, so a marked row
                        // consumes no vial.
                        if (bGood && oVialUsedVolCell != null && nVialUesdCntr < mlInjectorVials.Count)
                        {
                            oVial = mlInjectorVials[nVialUesdCntr];
                            if (oVial.VialStateUnused == false)
                            {
                                UInt32 uAmtUsed_uL = 0;
                                UInt32 udAmtCurrUsed_uL = 0;

                                uAmtUsed_uL = oVial.VolVialTotal;
                                udAmtCurrUsed_uL = oVial.VolVailCurrUsage;
                                oVialUsedVolCell.Value = udAmtCurrUsed_uL;

                                //First Highlite if the amount used exceeds the maximum fill
                                if (oVial.VialVolumeExceeded)
                                {


                                    vRow.Cells[5].Style.BackColor = Color.OrangeRed;
                                    vRow.Cells[5].Style.ForeColor = Color.Yellow;
                                    // Scrolling fully to the right brings the highlighted usage
                                    // column into view.
                                    dataGridViewInjectorGrps.HorizontalScrollingOffset = 10000;
                                }
                                else if (udAmtCurrUsed_uL > (uAmtUsed_uL * 0.8))
                                {
                                    vRow.Cells[5].Style.BackColor = Color.Yellow;
                                    dataGridViewInjectorGrps.HorizontalScrollingOffset = 10000;
                                }

                            }
                            nVialUesdCntr++;
                        }
                    }
                    catch(Exception err)
                    {
                        _ = err.Message;
                    }
                }
            }
            catch (Exception err)
            {
                _ = err.Message;
            }
        }

        /// <summary>
        /// Method to setup/repopulate the BlockedProrgessBar controls for the 
        /// "Injector Groups" page to show the proper values for the current
        /// Trays sizes.
        /// </summary>
        /// <param name="nVialSize_uL"></param>
        private void SetupVialUsageBlockedProrgressBar(int nVialSize_uL)
        {
            try
            {
                panelVialUsage.Controls.Clear();
                mbpbVialUsage = new BlockedProgressBar();
                mbpbVialUsage.Length = nVialSize_uL;
                mbpbVialUsage.ForeColor = System.Drawing.Color.Blue;
                mbpbVialUsage.BackColor = System.Drawing.Color.White;

                mbpbVialUsage.Dock = DockStyle.Fill;
                panelVialUsage.Controls.Add(mbpbVialUsage);
                mbpbVialUsage.Visible = false;
            }
            catch(Exception err)
            {
                _ = err.Message;
            }
        }
        #endregion

        #region TrayControlEvents
        /// <summary>
        /// Method to handle that when the MouseEnter event occurs, the tooltip
        /// for each picturebox displays a hint when you hover over a vial
        /// image, and also showing the associated label creation Position (ie, A2),
        /// along with the associated VialDescription
        /// </summary>
        /// <param name="sender"> The "pictureBox" object </param>
        /// <param name="e"> (not used)</param>
        private void pictureBoxVial_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType() != typeof(PictureBox))
                {
                    return;
                }
                PictureBox pictureBox = (PictureBox)sender;

                object oTag = pictureBox.Tag;
                if (oTag == null || oTag.GetType() != typeof(InjectorVial))
                {
                    return;
                }
                InjectorVial oVial = (InjectorVial)pictureBox.Tag;
                if (oVial.VialStateUnused == false)
                {
                    // Create the ToolTip and associate with the Form container.
                    toolTipVial.ToolTipTitle = oVial.VialPosition;
                    // The tooltip is shown at the lower right of the picture box for 10000 ms. It
                    // is shown only for vials that are in use.
                    toolTipVial.Show(oVial.VialDescription, pictureBox, pictureBox.Width, pictureBox.Height, 10000);
                    toolTipVial.Active = true;
                }
                labelPositionVal.Text = oVial.VialPosition;
                labelDesciptionVal.Text = oVial.VialDescription;
                // Substring(5) drops the five-character "Tray " prefix. For example, "Tray 1: 3B"
                // becomes "1: 3B".
                labelVialPos.Text = labelPositionVal.Text.Substring(5);

                if (oVial.VialStateUnused)
                {
                    mbpbVialUsage.Visible = false;
                    mbpbVialUsage.BlockList.Clear();
                }
                else
                {
                    if (oVial.VialVolumeExceeded)
                    {
                        mbpbVialUsage.ForeColor = System.Drawing.Color.Yellow;
                        mbpbVialUsage.BackColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        mbpbVialUsage.ForeColor = System.Drawing.Color.Blue;
                        mbpbVialUsage.BackColor = System.Drawing.Color.White;
                    }

                    mbpbVialUsage.BlockList.Clear();
                    foreach (Block oBlock in oVial.mlVialUsageBlocks)
                    {
                        // Inserting each block at index 0 puts the blocks into the bar in the
                        // reverse of their order in mlVialUsageBlocks.
                        mbpbVialUsage.BlockList.Insert(0, oBlock);
                    }
                    mbpbVialUsage.Refresh();
                    mbpbVialUsage.Visible = true;
                }
            }
            catch(Exception err)
            {
                _ = err.Message;
            }
        }

        /// <summary>
        /// Method to handle the MouseLeave event, so the hints and labels
        /// go away when the mouse moves from a vial image.
        /// </summary>
        /// <param name="sender"> The "pictureBox" object </param>
        /// <param name="e"> (not used)</param>
        private void pictureBoxVial_MouseLeave(object sender, EventArgs e)
        {
            toolTipVial.Active = false;

            labelPositionVal.Text = "";
            labelDesciptionVal.Text = "";

        }
        #endregion

        #region VialAssignmentControlEvents
        /// <summary>
        /// Method to handle the "Vial Assignments" button on the "Injector Groups"
        /// page to show a modal window with information regarding all the vial
        /// tray/groups assignments.  NOTE: Nothing is shown while the
        /// injector groups grid has no rows.
        /// </summary>
        /// <param name="sender"> The "Vial Assignments" button (not needed)</param>
        /// <param name="e"> (not needed)</param>
        private void buttonVialAssignments_Click(object sender, EventArgs e)
        {
            // The vial assignment window is only opened when the injector groups grid has at least
            // one row.
            if (dataGridViewInjectorGrps.RowCount <= 0)
            {
                return;
            }
            mFormVialAssigInfo.ShowDialog();
        }
        #endregion

        #region ButtonTest
        /// <summary>
        /// Method to handle sending the TestWash Sample Loop (blank/sample) command to the Aqualog
        /// </summary>
        /// <param name="sender"> The buttonTestMethods </param>
        /// <param name="e"> (not used)</param>
        private void buttonTestWashLoop_Click(object sender, EventArgs e)
        {

            
            //This action is on the UI thread, so we need to create a thread to start the 
            //run action going in order to stop or not disturb the UI.            
            //First we'll grab the UINT32 vals we need...
            UInt32 unSpeedAspirate = 0;
            UInt32 unSpeedDispense = 0;
            UInt32 unVolSyringe = 0;
            UInt32 uVolumeToWash = 0;
            
            // All values are read on the UI thread before the work item is queued, so the worker
            // never touches the grid. The syringe volume and speeds come from the blank air-gap
            // action, and the wash volume comes from row 0, column 1 of the blank grid.
            InjectorMethodAction oAction = mInjectorParams.mInjectorMethods.mMethodBlankAirGap;
            DataGridViewCell oCell = null;
            if (dataGridViewMethodBlank.RowCount < 1 || dataGridViewMethodBlank[1, 0] == null)
            {
                return;
            }
            oCell = dataGridViewMethodBlank[1, 0];

            unVolSyringe = oAction.muVolume;
            // This is an unboxing cast, so the cell value must hold a UInt32. Any other numeric
            // type stored there makes the cast throw.
            uVolumeToWash = (UInt32)(oCell.Value);
            unSpeedAspirate = oAction.muSpeedAspirate;
            unSpeedDispense = oAction.muSpeedDispense;

            //Create the ThreadPool to run the actual SendProgramWashSampleLoop command
            //so the UI isn't blocked
            ThreadPool.QueueUserWorkItem(obj =>
            {
                //Use a delegate method to Disable the Buttons/Bar on the UI thread
                string sErr = "";
                // On a thread pool thread InvokeRequired is true, so the buttons are disabled
                // through Invoke before the command is sent. They are re-enabled the same way when
                // it returns.
                if (InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(() => SetEnableInjectorButtons(false)));
                }
                else
                {
                    SetEnableInjectorButtons(false);
                }


                //Issue the TestWash command for the specified settings...
                sErr = mInjectorCtrl.SendProgramWashSampleLoop(uVolumeToWash, unVolSyringe, unSpeedAspirate, unSpeedDispense, mAlratoAquSampleQ.mFileSettings.msDestinationFolder);
                // A null or empty return from SendProgramWashSampleLoop is treated as success and
                // replaced by a completion message. Any other text is shown as returned.
                if(sErr == null || sErr.Length == 0)
                {
                    sErr = "Sample Loop Wash complete.";
                }
                //Required to set the labelTestConnectResult if set.
                if (InvokeRequired)
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        SetEnableInjectorButtons(true);
                        labelTestConnectResult.Text = sErr;
                    }));
                }
                else
                {
                    SetEnableInjectorButtons(true);
                    labelTestConnectResult.Text = sErr;
                }
            }); //End ThreadPool

        }
        #endregion


        #region SetGuiMethods

        //For Settings Validations/Passwords/Active simulation
        /// <summary>
        /// Callback method for PasswordVerified event
        /// </summary>
        private delegate void CallbackSetControlsForPasswordVerified();

        /// <summary>
        /// Callback method for setting the controls for a new SampleQ file
        /// </summary>
        /// <param name="oAlratoAquSampleQ"> The parsed out ElnoNia object</param>
        private delegate void CallbackSetControlsForNewSampleQFile(ElnoNia oAlratoAquSampleQ);

        /// <summary>
        /// Delegate for the PasswordVerified event
        /// </summary>
        public delegate void Event_PasswordVerified();

        #endregion
    }
}
