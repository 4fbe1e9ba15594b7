using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace EvraNix
{
    public partial class UserCtrlMethodSetupInjector : UserControl
    {
        // Note: Within Config_InitializePage begins the work for
        // setting up the page. I.e.,
        //      PageSetup_Configuration
        //		PageSetup_Groups

        /// <summary>
        /// Work done only one time for the page
        /// </summary>
        private void PageSetup_Configuration()
        {
        }//PageSetup_Configuration


        /// <summary>
        /// First thing that needs to be done when object is create, so controls will set
        /// properly afterwards
        /// when there are new configs (i.e.), new version of Aqualog
        /// </summary>
        private void ClearControlsForNewSampleQFileConfig()
        {
            labelTestConnectResult.Text = "";
            cbComPort.Items.Clear();
            buttonViewStats.Enabled = false;
            buttonWashNeedle.Enabled = false;
            buttonWashLoop.Enabled = false;
        }//ClearControlsForNewSampleQFileConfig


        /// <summary>
        /// Overrides the individual control's enabled state and sets all
        /// Injector's buttons enabled or disabled.
        /// This method needs to be in sync with InitCtrls_FindExistingInjector
        /// so when this one is used, the other one alters the iteams it recognizes
        /// differently adn thus must stay in sync.
        /// </summary>
        private void SetEnableInjectorButtons(bool bEnabled)
        {
            cbComPort.Enabled = bEnabled;
            buttonTestConnection.Enabled = bEnabled;
            buttonFindInjector.Enabled = bEnabled;

            buttonViewStats.Enabled = bEnabled;
            buttonWashNeedle.Enabled = bEnabled;
            buttonWashLoop.Enabled = bEnabled;
        }// SetEnableInjectorButtons

        /// <summary>
        /// set up all of the controls that are fixed by configuration for this
        /// version of the Sample Q Tool
        /// </summary>
        private void SetControlsForNewSampleQFileConfig()
        {
            // The drop-down handler runs first so the list holds the live port names before the
            // saved port is matched against it.
            try
            {
                //need to load all com port before setting file
                cbComPort_DropDown(null, null);

                string sComPortCtrlValOrig = null;
                if (mInjectorParams != null &&
                    mInjectorParams.mInjectorConfig != null)
                {
                    sComPortCtrlValOrig = mInjectorParams.mInjectorConfig.msComPort;
                }

                int nComPortIndex = 0;
                if (sComPortCtrlValOrig != null && sComPortCtrlValOrig.Length > 0)
                {
                    // A saved port that is no longer reported is inserted at the top and selected,
                    // so the saved setting is kept rather than silently replaced by another port.
                    nComPortIndex = cbComPort.Items.IndexOf(sComPortCtrlValOrig);
                    if (nComPortIndex == -1)
                    {
                        //Add to list so the setting will be available.
                        nComPortIndex = 0;
                        cbComPort.Items.Insert(nComPortIndex, sComPortCtrlValOrig);
                    }
                }
                // With no ports at all and no saved port, nothing is selected and the saved port
                // stays as it was; otherwise the saved port is rewritten from the selection and
                // the page is marked changed.
                if (cbComPort.Items.Count > 0)
                {
                    cbComPort.SelectedIndex = nComPortIndex;
                    // Assumes mInjectorParams and its config are non-null here; if they are null
                    // the exception is swallowed by the catch below and the combo handlers are
                    // still detached next.
                    mInjectorParams.mInjectorConfig.msComPort = cbComPort.SelectedItem.ToString();
                    mbUserCtrlChanged = true;
                }
            }
            catch (Exception e)
            {
                string s = e.Message;
            }//try-catch

            // Removet the event handle when loading into combobox...
            // The event will trigger the bad combobox print trigger
            // but will cause an infinit loop to happen....
            cbVolumes.SelectedIndexChanged -= cbVolumes_SelectedIndexChanged;
            // Both handlers stay detached until the end of the method, so the Items.Clear and
            // SelectedIndex changes below do not fire them; each one is called once by hand
            // instead, after its list is filled.
            cbSampleTrays.SelectedIndexChanged -= cbSampleTrays_SelectedIndexChanged;
            try
            {
                // Note: Don't need to update the injectorParams objects via the iteration
                // of the items within each object, because the select index event will do that
                // for us.

                // Note: Need to make sure that the configuration directory has been established 
                // so that we can properly find all the configurations that may be located.
                // First create a new configuration file and based on its pathname get
                // the case of the name correct. When a file is loaded it usually directs us
                // to another file name. 
                InjectorConfigFile InjCtrlFile = new InjectorConfigFile();
                // Loading the file first means the lists below hold the file's entries, and the
                // current settings are checked against them.
                InjCtrlFile.Load();

                // Sync Volume -- first see if the current one is in the specified file, if not
                // add it and check it out. If it is in the file the current, properly check
                // and see if anything is out of place.
                int nVolInx = 0;
                InjectorVolumeConfig currInjVolu = mInjectorParams.mInjectorConfig.mInjectorVolumeConfig;
                // An empty file gets the current volume setup, or a default one when there is
                // none, so the combo always has at least one entry and index 0 is valid.
                if (InjCtrlFile.InjectorVolumeConfigs.Count == 0)
                {
                    if (currInjVolu == null)
                    {
                        currInjVolu = new InjectorVolumeConfig();
                    }
                    InjCtrlFile.InjectorVolumeConfigs.Add(currInjVolu);
                }
                else if (currInjVolu != null)
                {
                    // When the current setup is null but the file has entries, nVolInx stays 0 and
                    // the file's first entry becomes the selection via the handler call below.
                    nVolInx = InjCtrlFile.GetIndexOfConfigVolume(currInjVolu.msVolConfigName);
                    if (nVolInx < 0)
                    {
                        // Couldn't locate it in the file, even though it had a name
                        // (Name's are unique within a file...)
                        // Insert it as the first or the current entry.
                        // Post a message to the user, in case this was a typo and 
                        // a real loss of volume data....
                        nVolInx = 0;
                        string sMsgTitle = "Configuration Not Found";
                        string sMsg = "WARNING: The Aqualog Injector Volume Config:";
                        sMsg += Environment.NewLine + "'";
                        sMsg += currInjVolu.msVolConfigName;
                        sMsg += "' does not exist in: " + Environment.NewLine;
                        sMsg += InjCtrlFile.msInjectorConfigFileName;
                        sMsg += Environment.NewLine;
                        sMsg += Environment.NewLine;
                        sMsg += "WARNING: Please Insure that the Configuration Volumes ";
                        sMsg += "match the actual Injector Hardware Volumes. Invalid ";
                        sMsg += "data results may occur due to differences between them.";

                        MessageBox.Show(sMsg, sMsgTitle, MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);

                        // A missing name is inserted at index 0 so it is still the selected entry,
                        // keeping the method's volumes in use rather than swapping in the file's
                        // first entry.
                        InjCtrlFile.InjectorVolumeConfigs.Insert(nVolInx, currInjVolu);
                    }
                    else
                    {
                        // CompareConfig returns a non-empty list of differing fields on mismatch;
                        // the current setup is only warned about, not replaced, and the file's
                        // entry at nVolInx is the one selected.
                        string sIsDif = currInjVolu.CompareConfig(InjCtrlFile.InjectorVolumeConfigs[nVolInx]);
                        if (sIsDif != null && sIsDif.Length > 0)
                        {
                            string sMsgTitle = "Configuration Differences Found";
                            string sMsg = "WARNING: The Aqualog Injector Volume Config:";
                            sMsg += Environment.NewLine + "'";
                            sMsg += currInjVolu.msVolConfigName;
                            sMsg += "' does not match the one in: " + Environment.NewLine;
                            sMsg += InjCtrlFile.msInjectorConfigFileName;
                            sMsg += Environment.NewLine;
                            sMsg += Environment.NewLine;
                            sMsg += "Differences found in: " + sIsDif;
                            sMsg += Environment.NewLine;
                            sMsg += Environment.NewLine;
                            sMsg += "WARNING: Please Insure that the Configuration Volumes ";
                            sMsg += "match the actual Injector Hardware Volumes. Invalid ";
                            sMsg += "data results may occur due to differences between them.";

                            MessageBox.Show(sMsg, sMsgTitle, MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                        }
                    }
                }
                cbVolumes.Items.Clear();
                foreach (InjectorVolumeConfig item in InjCtrlFile.InjectorVolumeConfigs)
                {
                    cbVolumes.Items.Add(item);
                }
                // Guards against an index past the end; in practice nVolInx is 0 or a found index,
                // so it is always in range after the Add or Insert above.
                if (nVolInx <= cbVolumes.Items.Count - 1)
                {
                    cbVolumes.SelectedIndex = nVolInx;
                }
                else
                {
                    cbVolumes.SelectedIndex = 0;
                }
                // Called directly because the handler is detached; this copies the selected entry
                // into mInjectorConfig and refreshes the volume labels.
                cbVolumes_SelectedIndexChanged(cbVolumes, null);

                // Sync Tray -- first see if the current one is in the specified file, if not
                // add it and check it out. If it is in the file the current, properly check
                // and see if anything is out of place.
                int nTrayInx = 0;
                InjectorSampleTrayConfig currInjTray = mInjectorParams.mInjectorConfig.mInjectorSampleTrayConfig;
                // Same rules as the volume sync above: empty file gets the current or a default
                // tray, a missing name is inserted at 0 with a warning, a match is compared field
                // by field.
                if (InjCtrlFile.InjectorSampleTrayConfigs.Count == 0)
                {
                    if (currInjTray == null)
                    {
                        currInjTray = new InjectorSampleTrayConfig();
                    }
                    InjCtrlFile.InjectorSampleTrayConfigs.Add(currInjTray);
                }
                else if (currInjTray != null)
                {
                    string sMsgTitle = "";
                    string sMsg = "";

                    nTrayInx = InjCtrlFile.GetIndexOfConfigSampleTray(currInjTray.msSampleTrayName);
                    if (nTrayInx < 0)
                    {
                        // Couldn't locate it in the file, even though it had a name
                        // (Name's are unique within a file...)
                        // Insert it as the first or the current entry.
                        // Post a message to the user, in case this was a typo and 
                        // a real loss of volume data....
                        nTrayInx = 0;
                        sMsgTitle = "Configuration Not Found";
                        sMsg = "WARNING: The Aqualog Injector Sample Tray Config:";
                        sMsg += Environment.NewLine + "'";
                        sMsg += currInjTray.msSampleTrayName;
                        sMsg += "' does not exist in: " + Environment.NewLine;
                        sMsg += InjCtrlFile.msInjectorConfigFileName;
                        sMsg += Environment.NewLine;
                        sMsg += Environment.NewLine;
                        sMsg += "WARNING: Please Insure that the Sample Tray Configuration ";
                        sMsg += "matches the actual Injector Hardware Sample Tray. Damage to ";
                        sMsg += "the Injector's Vial Needle may occur due to differences between them.";

                        MessageBox.Show(sMsg, sMsgTitle, MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        InjCtrlFile.InjectorSampleTrayConfigs.Insert(nTrayInx, currInjTray);
                    }
                    else
                    {
                        string sIsDif = currInjTray.CompareConfig(InjCtrlFile.InjectorSampleTrayConfigs[nTrayInx]);
                        if (sIsDif != null && sIsDif.Length > 0)
                        {
                            sMsgTitle = "Configuration Differences Found";
                            sMsg = "WARNING: The Aqualog Injector Sample Tray Config:";
                            sMsg += Environment.NewLine + "'";
                            sMsg += currInjTray.msSampleTrayName;
                            sMsg += "' does not match the one in: " + Environment.NewLine;
                            sMsg += InjCtrlFile.msInjectorConfigFileName;
                            sMsg += Environment.NewLine;
                            sMsg += Environment.NewLine;
                            sMsg += "Differences found in: " + sIsDif;
                            sMsg += Environment.NewLine;
                            sMsg += Environment.NewLine;
                            sMsg += "WARNING: Please Insure that the Sample Tray Configuration ";
                            sMsg += "matches the actual Injector Hardware Sample Tray. Damage to ";
                            sMsg += "the Injector's Vial Needle may occur due to differences between them.";

                            MessageBox.Show(sMsg, sMsgTitle, MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                        }
                    }
                }
                cbSampleTrays.Items.Clear();
                foreach (InjectorSampleTrayConfig item in InjCtrlFile.InjectorSampleTrayConfigs)
                {
                    cbSampleTrays.Items.Add(item);
                }
                if (nTrayInx <= cbSampleTrays.Items.Count - 1)
                {
                    cbSampleTrays.SelectedIndex = nTrayInx;
                }
                else
                {
                    cbSampleTrays.SelectedIndex = 0;
                }
                // Called directly while detached. mbUserCtrlInitLoadComplete decides whether the
                // handler also overwrites the flush volumes and rebuilds the trays.
                cbSampleTrays_SelectedIndexChanged(cbSampleTrays, null);

                // Set these control values after their various combo counterparts
                // have been set ...
                {
                    // These come after both combo handlers so values the handlers may touch are
                    // overwritten by the saved method values.
                    checkBoxCoolingHeating.Checked = mInjectorParams.mInjectorMethods.mbCoolingHeatingUse;
                    textBoxCoolingHeatingTemp.Text = mInjectorParams.mInjectorMethods.muCoolingHeatingTempDegC.ToString();
                    checkBoxEquilibrateBeforeAcq.Checked = mInjectorParams.mInjectorMethods.mbEquilibrateBeforeAcq;
                    textBoxEquilibrateBeforeAcq.Text = mInjectorParams.mInjectorMethods.muEquilibrateBeforeAcqSec.ToString();
                }
            }
            catch (Exception e)
            {
                string sExcMesg = e.Message;
            }//try-catch

            // Readd these event handles now that they are done loading, so that
            // the form can still catch new changes....
            cbVolumes.SelectedIndexChanged += cbVolumes_SelectedIndexChanged;
            // Reattached even when the try block threw, so the combos stay live after a failed
            // load.
            cbSampleTrays.SelectedIndexChanged += cbSampleTrays_SelectedIndexChanged;
        }//SetControlsForNewSampleQFileConfig


        /// <summary>
        /// Test's the connection to the selected com pot for a returned status
        /// code
        /// </summary>
        private void buttonTestConnection_Click(object sender, EventArgs e)
        {
            try
            {
                if (mInjectorCtrl == null) { return; }

                // With nothing selected the first port is forced; on an empty list this throws and
                // the catch ends the click with the controls still enabled.
                if (cbComPort.SelectedIndex < 0) { cbComPort.SelectedIndex = 0; }
                string sComPort = cbComPort.SelectedItem.ToString();
                if (sComPort == null || sComPort.Length <= 0) { return; }

                // Since this is a long time doing this process, immediately turn off all the
                // the ability to click any other buttons, so we don't get
                // stepping on ourselves with the serial port and the TimeOut
                // event.... It will be reenabled in EnableDisableComPortCtrlsDuringFind..
                EnableDisableComPortCtrlsDuringFind(false,
                    "Testing connection: " + sComPort);

                // STARTS THE TASK
                System.Action<object> VerifyComPortStateDlg = delegate(object obj)
                {
                    //run the task
                    InjectorCtrl.ComPortState portState = InjectorCtrl.ComPortState.NoHardwarePresent;
                    // Runs on a pool thread; the serial probe can take a long time and would
                    // otherwise freeze the UI.
                    portState = mInjectorCtrl.IsInjectorOnComPort(sComPort);

                    string sResultStatus = sComPort;
                    switch (portState)
                    {
                        case InjectorCtrl.ComPortState.Closed:
                            sResultStatus += " would not open";
                            break;
                        case InjectorCtrl.ComPortState.Open:
                            sResultStatus += " opened";
                            break;
                        case InjectorCtrl.ComPortState.NoHardwarePresent:
                            sResultStatus += " did not have hardware attached to it";
                            break;
                        case InjectorCtrl.ComPortState.NoInjectorPresent:
                            sResultStatus += " did not have an Injector attached to it";
                            break;
                        case InjectorCtrl.ComPortState.InjectorPresent:
                            sResultStatus += " has an Injector attached to it";
                            sResultStatus += Environment.NewLine + "SN: ";
                            sResultStatus += mInjectorCtrl.SerialNumber;
                            sResultStatus += " - Rev: ";
                            sResultStatus += mInjectorCtrl.SoftwareRev;
                            break;
                        default:
                            sResultStatus += " did not have an Injector attached to it";
                            break;
                    }//end-swtich (portState)

                    // to exit
                    EnableDisableComPortCtrlsDuringFind(true, sResultStatus);
                };
                // BEGIN TASK
                System.Threading.Tasks.Task VerifyComPortStateTask = new System.Threading.Tasks.Task(VerifyComPortStateDlg, sComPort);
                VerifyComPortStateTask.Start();
            }
            catch (Exception ex)
            {
                string s = ex.Message;
            }//try-catch
        }//buttonTestConnection_Click


        /// <summary>
        /// Iterates throught the comports until it can find one that has an injector
        /// on it.
        /// </summary>
        private void buttonFindInjector_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty port list ends the click before anything is disabled.
                if (mInjectorCtrl == null || cbComPort.Items.Count <= 0) { return; }

                // Since this is a long time doing this process, immediately turn off all the
                // the ability to click any other buttons, so we don't get
                // stepping on ourselves with the serial port and the TimeOut
                // event.... We will reenable them once the find process is complete.. 
                EnableDisableComPortCtrlsDuringFind(false, "Searching for Injector ...");

                // STARTS THE TASK
                System.Action<object> VerifyComPortStateDlg = (obj) =>
                {
                    //run the task
                    InjectorCtrl.ComPortState portState = InjectorCtrl.ComPortState.NoHardwarePresent;

                    string sComPort;
                    // Reads cbComPort.Items from the worker thread; the port combo is disabled for
                    // the whole search so the list is not changed under the loop.
                    foreach (Object comPortObj in cbComPort.Items)
                    {
                        sComPort = comPortObj.ToString();

                        portState = mInjectorCtrl.IsInjectorOnComPort(sComPort);
                        if (portState == InjectorCtrl.ComPortState.InjectorPresent)
                        {
                            // found one -- Change to display it...
                            string sResultStatus = sComPort;
                            sResultStatus += " has an Injector attached to it";
                            sResultStatus += Environment.NewLine + "SN: ";
                            sResultStatus += mInjectorCtrl.SerialNumber;
                            sResultStatus += " - Rev: ";
                            sResultStatus += mInjectorCtrl.SoftwareRev;

                            // Controls are re-enabled before the selection changes; the first port
                            // with an injector wins and the rest are not probed.
                            EnableDisableComPortCtrlsDuringFind(true, sResultStatus);
                            ChangeComPortSelection(comPortObj);
                            return;
                        }
                    }
                    string sFailureStatus = "Count not find Injector on any Com Port";
                    EnableDisableComPortCtrlsDuringFind(true, sFailureStatus);
                };

                // BEGIN TASK
                System.Threading.Tasks.Task VerifyComPortStateTask = new System.Threading.Tasks.Task(VerifyComPortStateDlg, null);
                VerifyComPortStateTask.Start();
            }
            catch (Exception ex)
            {
                string s = ex.Message;
            }//try-catch
        }//buttonFindInjector_Click

        /// <summary>
        /// Since the com port could be remapped, lets identify the "sync'ed" selected 
        /// comport during the configuration averaging the process go from 1 to n ports (AR-104)
        /// </summary>
        public void ChangeComPortSelection(object oComPortObj)
        {
            // Called from the find task, so it marshals itself onto the UI thread and returns; the
            // rest runs only on the UI thread.
            if (this.InvokeRequired)
            {
                //since main thread doesn't control objects being touched here,
                //must call back and have original thread execute if from differ thread
                MethodInvoker updateComPortSelect =
                    delegate { ChangeComPortSelection(oComPortObj); };

                this.Invoke(updateComPortSelect);
                return;
            }

            foreach (Object comPortObj in cbComPort.Items)
            {
                // Reference comparison: oComPortObj must be the item object taken from this same
                // list, not an equal string.
                if (comPortObj == oComPortObj)
                {
                    cbComPort.SelectedItem = comPortObj;
                    // Marks the page changed so the newly found port is saved.
                    mbUserCtrlChanged = true;
                    return;
                }
            }
        }//ChangeComPortSelection


        /// <summary>
        /// Populate all available injector com ports
        /// </summary>
        private void cbComPort_DropDown(object sender, EventArgs e)
        {
            try
            {
                // The saved port is read before the list is cleared and re-added at the top if the
                // system no longer reports it.
                string sComPortOrig = mInjectorParams.mInjectorConfig.msComPort;
                cbComPort.Items.Clear();

                List<string> sComs = mInjectorCtrl.GetAllAvailableComPortNames();
                foreach (string sCom in sComs)
                {
                    cbComPort.Items.Add(sCom);
                }

                //lets keep the previous setting and add to runtime item
                if (sComPortOrig != null && sComPortOrig.Length > 0)
                {
                    int nIndex = cbComPort.Items.IndexOf(sComPortOrig);
                    if (nIndex < 0)
                    {
                        cbComPort.Items.Insert(0, sComPortOrig);
                    }
                }

                // A refreshed list clears the last test result and locks the device buttons until
                // a new test or find confirms an injector.
                labelTestConnectResult.Text = "";
                buttonViewStats.Enabled = false;
                buttonWashNeedle.Enabled = false;
                buttonWashLoop.Enabled = false;
            }
            catch (Exception ex)
            {
                string s = ex.Message;
            }///try-catch
        }//cbComPort_DropDown

        /// <summary>
        /// Enables or disables the com port controls while a test/find is running
        /// and shows the given result text.
        /// </summary>
        public void EnableDisableComPortCtrlsDuringFind(bool bEnable, string sRes)
        {
            // Called from worker tasks, so it marshals onto the UI thread and returns.
            if (this.InvokeRequired)
            {
                //since main thread doesn't control objects being touched here,
                //must call back and have original thread execute if from differ thread
                MethodInvoker updteConfigSelect =
                    delegate { EnableDisableComPortCtrlsDuringFind(bEnable, sRes); };

                this.Invoke(updteConfigSelect);
                return;
            }

            cbComPort.Enabled = bEnable;
            buttonFindInjector.Enabled = bEnable;
            buttonTestConnection.Enabled = bEnable;
            labelTestConnectResult.Text = sRes;

            // The device buttons follow the last probed port state, so after a failed test or find
            // they stay disabled even if an earlier port had an injector.
            if (mInjectorCtrl.ComPortStateCurr == InjectorCtrl.ComPortState.InjectorPresent)
            {
                buttonViewStats.Enabled = true;
                buttonWashNeedle.Enabled = true;
                buttonWashLoop.Enabled = true;
            }
            else
            {
                buttonViewStats.Enabled = false;
                buttonWashNeedle.Enabled = false;
                buttonWashLoop.Enabled = false;
            }
        }//EnableDisableComPortCtrlsDuringFind

        /// <summary>
        /// Selecting the ComPort
        /// </summary>
        private void cbComPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored during the initial load; afterwards the selection is written to the config
            // before the shared handler runs.
            if (mbUserCtrlInitLoadComplete)
            {
                //must do this, form.cs CmboBox_SelectedIndexChanged will update correctly cbComPort
                mInjectorParams.mInjectorConfig.msComPort = cbComPort.SelectedItem.ToString();
                CmboBox_SelectedIndexChanged(null, null);
            }
        }//cbComPort_SelectedIndexChanged

        /// <summary>
        /// Selecting the volumes used on the Injector
        /// </summary>
        private void cbVolumes_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The exact-type checks make the handler do nothing for a null item or a subclass;
                // a null sender throws and is swallowed by the catch.
                if (sender.GetType() != typeof(ComboBox)) { return; }
                ComboBox cbCombo = (ComboBox)sender;

                Object SelectedObject = cbCombo.SelectedItem;
                if (SelectedObject.GetType() != typeof(InjectorVolumeConfig)) { return; }
                InjectorVolumeConfig InjInfo = (InjectorVolumeConfig)SelectedObject;

                // now transform to config
                labelConfigVolNeedleVal.Text = InjInfo.munVolNeedle.ToString();
                labelConfigVolBufferTubingVal.Text = InjInfo.munVolBufferTubing.ToString();
                labelConfigVolSyringeVal.Text = InjInfo.munVolSyringe.ToString();
                labelConfigVolWaskPort2TubingVal.Text = InjInfo.munVolWashPort2Tubing.ToString();
                labelConfigVolSampleLoopVal.Text = InjInfo.munVolSampleLoop.ToString();
                labelConfigVolFlowcellTubingVal.Text = InjInfo.munVolFlowcellTubing.ToString();
                labelConfigVolFlowcellVal.Text = InjInfo.munVolFlowCell.ToString();

                // save the selection...
                mInjectorParams.mInjectorConfig.mInjectorVolumeConfig = InjInfo;

                SetTrayVialsGroupDescription();
            }
            catch (Exception ex)
            {
                string s = ex.Message;
            }//try-catch
        }//cbVolumes_SelectedIndexChanged


        /// <summary>
        /// Selecting the sample tray used on the Injector
        /// </summary>
        private void cbSampleTrays_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (sender.GetType() != typeof(ComboBox)) { return; }
                ComboBox cbCombo = (ComboBox)sender;

                Object SelectedObject = cbCombo.SelectedItem;
                if (SelectedObject.GetType() != typeof(InjectorSampleTrayConfig)) { return; }
                InjectorSampleTrayConfig TrayInfo = (InjectorSampleTrayConfig)SelectedObject;

                // now transform to config
                labelConfigTrayVialColsVal.Text = TrayInfo.munTrayVialCols.ToString();
                labelConfigTrayVialRowsVal.Text = TrayInfo.munTrayVialRows.ToString();
                labelConfigTrayVialVolVal.Text = TrayInfo.mdVialVolumemL.ToString();
                labelConfigTrayNeedleHeightVal.Text = TrayInfo.mdNeedleHeightmm.ToString(); ;

                // save the selection...
                mInjectorParams.mInjectorConfig.mInjectorSampleTrayConfig = TrayInfo;

                //validate what needs to be done...
                if (mbUserCtrlInitLoadComplete)
                {
                    if (mInjectorParams != null)
                    {
                        InjectorMethods iMeth = mInjectorParams.mInjectorMethods;
                        uint uVialVol = TrayInfo.VialVolume_uL;

                        // Flush volumes are reset from the tray's vial size on every tray change
                        // after load, discarding edited values. E.g. a 2000 uL vial gives 400
                        // first, 200 repeat and 200 end; the uint cast truncates any fraction.
                        iMeth.muFlushBufferFirst = (uint)(uVialVol * .2);
                        txtBoxFlushBufferFirst.Text = iMeth.muFlushBufferFirst.ToString();


                        iMeth.muFlushBufferRepeat = (uint)(uVialVol * .1);
                        txtBoxFlushBufferRepeat.Text = iMeth.muFlushBufferRepeat.ToString();


                        iMeth.muFlushBufferEnd = (uint)(uVialVol * .1);
                        txtBoxFlushBufferEnd.Text = iMeth.muFlushBufferEnd.ToString();
                    }

                    // The tray grid is rebuilt for the new rows and columns before the per-vial
                    // sample limit is rechecked.
                    BuildTrays(TrayInfo.munTrayVialCols, TrayInfo.munTrayVialRows);
                    CheckSamplesExceedMaxForVial();
                }
                //update tray/vial description on Group sample table
                CmboBox_SelectedIndexChanged(null, null);
            }
            catch (Exception ex)
            {
                string s = ex.Message;
            }//try-catch
        }//cbSampleTrays_SelectedIndexChanged


        /// <summary>
        /// Enables/Disables the text box to request temps
        /// </summary>
        private void checkBoxCoolingHeating_CheckedChanged(object sender, EventArgs e)
        {
            bool bSelect = checkBoxCoolingHeating.Checked;
            textBoxCoolingHeatingTemp.Enabled = bSelect;

            //This form checks status of acq button to make it available.
            mInjectorParams.mInjectorMethods.mbCoolingHeatingUse = bSelect;
            // The checkbox value is stored in the method before the shared handler runs, so that
            // handler sees the new state.
            checkbox_CheckedChanged(sender, e);
        } // checkBoxCoolingHeating_CheckedChanged


        /// <summary>
        /// Enables/Disables the text box to request times
        /// </summary>
        private void checkBoxEquilibrateBeforeAcq_CheckedChanged(object sender, EventArgs e)
        {
            bool bSelect = checkBoxEquilibrateBeforeAcq.Checked;
            textBoxEquilibrateBeforeAcq.Enabled = bSelect;

            //This form checks status of acq button to make it available.
            mInjectorParams.mInjectorMethods.mbEquilibrateBeforeAcq = bSelect;
            checkbox_CheckedChanged(sender, e);
        } // checkBoxEquilibrateBeforeAcq_CheckedChanged

        /// <summary>
        /// Wash the needle
        /// </summary>
        private void buttonWashNeedle_Click(object sender, EventArgs e)
        {
            try
            {
                if (mInjectorCtrl == null) { return; }

                if (cbComPort.SelectedIndex < 0) { cbComPort.SelectedIndex = 0; }
                string sComPort = cbComPort.SelectedItem.ToString();
                if (sComPort == null || sComPort.Length <= 0) { return; }

                //Let's inquire and insure the injector is not busy.
                mInjectorCtrl.GetStatusUserProg();
                InjectorCtrl.RxStatus eWashStatus = mInjectorCtrl.StatusVal;
                if (eWashStatus != InjectorCtrl.RxStatus.NotRunning)
                {
                    string sMsg = "Injector is currently performing a wash cycle.";
                    sMsg += Environment.NewLine;
                    sMsg += "Please wait for Injector to complete to continue.";
                    DialogResult dialogResult = MessageBox.Show(sMsg,
                        "Injector Busy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                string msg = "Are you sure you want to wash the Injector's Needle?";
                msg += Environment.NewLine + Environment.NewLine;
                msg += "NOTE: You will not be able to execute a Sample Q ";
                msg += "operation until this wash has completed.";


                DialogResult result = MessageBox.Show(msg, "Perform Needle Wash?",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.No) { return; }

                // Since this is a long time doing this process, immediately turn off all the
                // the ability to click any other buttons, so we don't get
                // stepping on ourselves with the serial port and the TimeOut
                // events and the recieving status/filter done/filteris completed,
                // etc. Busy... It will be reenabled when the
                // the task has completed...
                labelTestConnectResult.Text = "Needle Wash Starting ...";

                // STARTS THE TASK
                System.Action<object> ProgramWashNeedleDlg = delegate(object obj)
                {
                    // The task disables the buttons itself, through Invoke, so they stay off for
                    // the whole wash.
                    MethodInvoker buttonEnables = delegate
                    {
                        SetEnableInjectorButtons(false);
                    };
                    if (this.InvokeRequired)
                    { this.Invoke(buttonEnables); }
                    else
                    { SetEnableInjectorButtons(false); }

                    // Read inside the task, so the volume config as it is when the task runs is
                    // used.
                    uint uSyringe = mInjectorParams.mInjectorConfig.mInjectorVolumeConfig.munVolSyringe;

                    //run the task
                    string sErr = mInjectorCtrl.SendProgramWashNeedle(uSyringe,
                        mAlratoAquSampleQ.mFileSettings.msDestinationFolder);

                    // An empty or null error string means success and is replaced by the
                    // completion text.
                    if (sErr == null || sErr.Length == 0)
                    {
                        sErr = "Needle Wash complete.";
                    }

                    MethodInvoker buttonEnabledsAndStatus = delegate
                    {
                        SetEnableInjectorButtons(true);
                        labelTestConnectResult.Text = sErr;
                    };
                    // The buttons are always re-enabled when the wash returns, whether or not it
                    // reported an error.
                    if (this.InvokeRequired)
                    {
                        this.Invoke(buttonEnabledsAndStatus);
                    }
                    else
                    {
                        SetEnableInjectorButtons(true);
                        labelTestConnectResult.Text = sErr;
                    }
                };

                // BEGIN TASK
                System.Threading.Tasks.Task VerifyComPortStateTask = new System.Threading.Tasks.Task(ProgramWashNeedleDlg, null);
                VerifyComPortStateTask.Start();

            }
            catch (Exception ex)
            {
                string s = ex.Message;
            }//try-catch
        }//buttonWashNeedle_Click


        /// <summary>
        /// Wash the sample loop
        /// </summary>
        private void buttonWashLoop_Click(object sender, EventArgs e)
        {
            System.Action<object> ProgramSampleLoopDlg;
            System.Threading.Tasks.Task ProgramSampleLoopTask;

            try
            {
                if (mInjectorCtrl == null) { return; }

                if (cbComPort.SelectedIndex < 0) { cbComPort.SelectedIndex = 0; }
                string sComPort = cbComPort.SelectedItem.ToString();
                if (sComPort == null || sComPort.Length <= 0) { return; }

                //Let's inquire and insure the injector is not busy.
                mInjectorCtrl.GetStatusUserProg();
                InjectorCtrl.RxStatus eWashStatus = mInjectorCtrl.StatusVal;
                if (eWashStatus != InjectorCtrl.RxStatus.NotRunning)
                {
                    string sMsg = "Injector is currently performing a wash cycle.";
                    sMsg += Environment.NewLine;
                    sMsg += "Please wait for Injector to complete to continue.";
                    DialogResult dialogResult = MessageBox.Show(sMsg,
                        "Injector Busy", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                string msg = "Are you sure you want to wash the Injector's Sample Loop?";
                msg += Environment.NewLine + Environment.NewLine;
                msg += "NOTE: You will not be able to execute a Sample Q ";
                msg += "operation until this wash has completed.";


                DialogResult result = MessageBox.Show(msg, "Perform Sample Loop Wash?",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.No) { return; }

                //Set base values.
                uint unSpeedAspirate;
                uint unSpeedDispense;
                uint unVolSyringe;
                uint uVolumeToWash;

                //These are hard coded in the system software.
                InjectorMethods InjMethod = mInjectorParams.mInjectorMethods;
                // Speeds come from the blank-wash method, not from any setting on this page.
                unSpeedAspirate = InjMethod.mMethodBlankWash.muSpeedAspirate;
                unSpeedDispense = InjMethod.mMethodBlankWash.muSpeedDispense;

                // Volume Still needs to be calculated.
                InjectorVolumeConfig InjConfig = mInjectorParams.mInjectorConfig.mInjectorVolumeConfig;
                unVolSyringe = InjConfig.munVolSyringe;
                uVolumeToWash = 0;
                uVolumeToWash += InjConfig.munVolSampleLoop;
                uVolumeToWash += InjConfig.munVolFlowcellTubing;
                uVolumeToWash += InjConfig.munVolFlowCell;
                // Wash volume is loop, flow-cell tubing and flow cell plus a fixed 100. E.g. 100 +
                // 300 + 50 + 100 = 550, shown as 0.55 mL in the status text.
                uVolumeToWash += 100;

                // Since this is a long time doing this process, immediately turn off all the
                // the ability to click any other buttons, so we don't get
                // stepping on ourselves with the serial port and the TimeOut
                // events and the recieving status/filter done/filteris completed,
                // etc. Busy... It will be reenabled when the
                // the task has completed...
                string sMsgStatus = string.Format("Starting Sample Loop Wash {0} mL ...", uVolumeToWash / 1000.0);
                labelTestConnectResult.Text = sMsgStatus;

                // STARTS THE TASK
                ProgramSampleLoopDlg = delegate(object obj)
                {
                    MethodInvoker buttonEnables = delegate{SetEnableInjectorButtons(false);};
                    if (this.InvokeRequired){this.Invoke(buttonEnables);}
                    else{SetEnableInjectorButtons(false);}

                    // All values are captured before the task starts, so changes to the page
                    // during the wash do not affect it.
                    string sErr = mInjectorCtrl.SendProgramWashSampleLoop(uVolumeToWash, unVolSyringe,
                        unSpeedAspirate, unSpeedDispense, mAlratoAquSampleQ.mFileSettings.msDestinationFolder);

                    if (sErr == null || sErr.Length == 0)
                    {
                        sErr = "Sample Loop Wash complete.";
                    }

                    MethodInvoker buttonEnabledsAndStatus = delegate
                    {
                        SetEnableInjectorButtons(true);
                        labelTestConnectResult.Text = sErr;
                    };
                    if (this.InvokeRequired)
                    {
                        this.Invoke(buttonEnabledsAndStatus);
                    }
                    else
                    {
                        SetEnableInjectorButtons(true);
                        labelTestConnectResult.Text = sErr;
                    }
                };

                // BEGIN TASK
                ProgramSampleLoopTask = new System.Threading.Tasks.Task(ProgramSampleLoopDlg, null);
                ProgramSampleLoopTask.Start();
            }
            catch (Exception ex)
            {
                string s = ex.Message;
            }//try-catch
        }//buttonWashLoop_Click


        /// <summary>
        /// View the status for the Injector
        /// </summary>
        private void buttonViewStats_Click(object sender, EventArgs e)
        {
            try
            {
                if (mInjectorCtrl == null) { return; }

                StringBuilder sbStats = new StringBuilder();
                // Shows the values last read by the control object; nothing is queried from the
                // device here.
                sbStats.AppendFormat("SN: {0} - Rev: {1}{2}",
                    mInjectorCtrl.SerialNumber, mInjectorCtrl.SoftwareRev, Environment.NewLine);

                sbStats.AppendFormat("Config1: {0} && Config2: {1}{2}",
                    mInjectorCtrl.Configuration, mInjectorCtrl.Configuration2, Environment.NewLine);

                //The injector has an optional cooling?? which is combined with heading...
                if (mInjectorCtrl.HasCooling && mInjectorCtrl.HasHeating)
                {
                    sbStats.AppendFormat("Has Cooling && Heating Opt. {0}-{1} °C",
                        mInjectorCtrl.TempMinDegC, mInjectorCtrl.TempMaxDegC);
                }
                else if (mInjectorCtrl.HasCooling)
                {
                    sbStats.AppendFormat("Has Cooling Opt. ({0}-{1} °C",
                        mInjectorCtrl.TempMinDegC, mInjectorCtrl.TempMaxDegC);
                }
                else
                {
                    sbStats.Append("Does not have Cooling/Heating Opt.");
                }
                sbStats.Append(Environment.NewLine);

                sbStats.AppendFormat("System Boot ID Part#: {0} - ID: {1}{2}",
                    mInjectorCtrl.SystemBootIdPart, mInjectorCtrl.SystemBootId, Environment.NewLine);

                sbStats.AppendFormat("Software Part#: {0} - Protocol Ver.: {1}{2}",
                    mInjectorCtrl.SoftwarePartNumber, mInjectorCtrl.ProtocolVersion, Environment.NewLine);

                sbStats.AppendFormat("Injector Valve:{0}, Syringe:{1}, Syringe Valve:{2}",
                    mInjectorCtrl.CountlogInjectorValve, mInjectorCtrl.CountlogSyringe,
                    mInjectorCtrl.CountlogSyringeValve);

                labelTestConnectResult.Text = sbStats.ToString();
                // The same text is also put on the clipboard, replacing what the user had there.
                Clipboard.SetText(sbStats.ToString());
            }
            catch (Exception ex)
            {
                string s = ex.Message;
            }//try-catch
        }//buttonViewStats_Click
    }
}
